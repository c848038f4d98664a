/*
 * Supplies the step routines for a Grasshopper C# script component. Each private static method
 * receives the shared locals by reference and does one small piece of work: compiling a script
 * with Roslyn, reading diagnostics, rebuilding input parameters, joining text or checking files.
 * It then writes an integer into its first ref slot that picks the next step, though some steps
 * set the second or third slot instead. Values from one step reach later steps only through these
 * ref arguments, so the caller must pass the same variables on every call. Branching steps turn a
 * bool into 0 or 1 and scale it into one of two step numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Runtime;
using CorrelationHintDirectoryInfo = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only sets the first slot to 488. The exception and all XML arguments are neither read
        /// nor changed.
        /// </summary>
        private static void UnauthenticatedPrincipalVTVOID(ref int argument1, ref int argument2, ref int argument3, Exception code1, ref object code2, ref string code3, ref string code4, ref string code5, ref string code6, ref XmlDocument code7, ref XmlNode code8, ref string code9, ref bool hash0, ref System.Collections.IEnumerator hash1, ref XmlNode hash2, ref XmlAttribute hash3, ref XmlNode assembly0, ref IDisposable assembly1, ref XmlElement assembly2, ref XmlAttribute assembly3, ref XmlElement assembly4, ref XmlElement assembly5, ref string assembly6, ref Exception assembly7, CodeIDECSharpComponent assembly8)
        {
            argument1 = 488;
        }
        /// <summary>
        /// Picks the next step by whether the component's GetInvalidPathCharsgetApplicationUrl
        /// string is empty, and returns null.
        /// </summary>
        private static string? UpgradeCLSCompliantAttribute(ref int argument1, ref int argument2, ref int argument3, ref object argument4, ref string argument5, CodeIDECSharpComponent argument6)
        {
            // A zero-length char array gives an empty string for the comparison below. The array
            // is also stored in argument4 for the caller.
            char[] empty = new char[0];
            argument4 = empty;
            // String == compares content, so an empty field gives 1 * 1 + 10 = 11. A non-empty or
            // null field gives 0 + 10 = 10.
            argument1 = (((argument6.GetInvalidPathCharsgetApplicationUrl == new string(empty)) ? 1 : 0) * 1) + 10;
            return default;
        }
        /// <summary>
        /// Only sets the first slot to 70. All other arguments are left untouched.
        /// </summary>
        private static void TokenizerDependentOSMetadataDescription(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            a = 70;
        }
        /// <summary>
        /// Starts walking the (cursor, mapping) pairs that
        /// FinalizationHelperGetRuntimeTypeHandleFromMetadataToken produces from the XDocument in
        /// code5. The return value is null.
        /// </summary>
        private static List<string> StartedsetAccess(ref int argument1, ref int argument2, ref int argument3, Exception code1, ref List<string> code2, ref object code3, ref System.Threading.CancellationToken code4, ref XDocument code5, ref IEnumerator<KeyValuePair<string, string>> code6, ref KeyValuePair<string, string> code7, ref string code8, ref string code9, ref DefaultInterpolatedStringHandler hash0, ref IEnumerator<ValueTuple<string, string>> hash1, ref (string cursor, string mapping) hash2, ref string hash3, ref Exception hash4, string hash5, CodeIDECSharpComponent hash6)
        {
            IEnumerator<(string cursor, string mapping)> enumerator = UnregisterTypeForComClientsFixupHolder.TokenSourcePropertyBuilder.FinalizationHelperGetRuntimeTypeHandleFromMetadataToken(code5).GetEnumerator();
            // The enumerator goes into hash1 so that later steps can advance it across calls. A
            // local alone would be lost when this method returns.
            hash1 = enumerator;
            argument1 = 104;
            return default;
        }
        /// <summary>
        /// Resolves the parameter type for entry g and picks the next step from whether index f is
        /// still inside the input list.
        /// </summary>
        private static void GuidStylesgetResolvedAssemblyFiles(ref int a, ref int b, ref int c, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> d, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            // The Type of the g-th ConnectorPunctuationReflectionOnlyLoad entry is mapped through
            // ReadSubTreeSustainedLowLatency. The result is kept in h for the step that
            // instantiates it.
            Type cursor = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.FormatUIntIsHighSurrogate.ReadSubTreeSustainedLowLatency(q.ConnectorPunctuationReflectionOnlyLoad[g].Type);
            h = cursor;
            // With f below the input count, (1 - 1) * -1 * 3 + 177 = 177. With f at or past the
            // count, (0 - 1) * -1 * 3 + 177 = 180.
            int nextState = ((((f < q.Params.Input.Count ? 1 : 0) + -1) * -1) * 3) + 177;
            a = (nextState);
        }
        /// <summary>
        /// Branches on ContainsNonScriptFiles and returns false. The writer argument f is not used
        /// here.
        /// </summary>
        private static bool SetGenericParameterAttributesAssemblyReferenceDependentAssemblySupportUrl(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IWriter f)
        {
            // True gives 1 * 2 + 430 = 432 and false gives 430.
            int r86189 = ((((e.ContainsNonScriptFiles() ? 1 : 0) * 2) + 430));
            a = (r86189);
            return default;
        }
        /// <summary>
        /// Hands back the flag held in hash6 and clears the second slot. No other argument is read.
        /// </summary>
        private static bool TokenHasRestrictionsSymAddressKind(ref int argument1, ref int argument2, ref int argument3, Exception code1, ref object code2, ref System.Threading.CancellationToken code3, ref SyntaxTree code4, ref SyntaxNode code5, ref MetadataReferenceProperties code6, ref SemanticModel code7, ref INamedTypeSymbol code8, ref bool hash0, ref bool hash1, ref List<ClassDeclarationSyntax>.Enumerator hash2, ref ClassDeclarationSyntax hash3, ref INamedTypeSymbol hash4, ref INamedTypeSymbol hash5, ref bool hash6, ref Exception assembly0, ref string assembly1, string assembly2)
        {
            bool result = hash6;
            argument2 = 0;
            return result;
        }
        /// <summary>
        /// Reports the component's UnregisterJapaneseLunisolarCalendar text as an Error runtime
        /// message.
        /// </summary>
        private static void HasLocalValuesFirstDayOfWeek(ref int argument1, ref int argument2, ref int argument3, Exception code1, ref object code2, ref object[] code3, ref object[] code4, ref int code5, ref int code6, ref object code7, ref Type code8, ref object code9, ref MethodInfo hash0, ref object[] hash1, ref MethodInfo hash2, ref object hash3, ref Type hash4, ref object hash5, ref MethodInfo hash6, ref object[] hash7, ref object[] hash8, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> hash9, ref int assembly0, ref int assembly1, ref GH_ParamAccess assembly2, ref TargetInvocationException assembly3, ref Exception assembly4, CodeIDECSharpComponent assembly5, IGH_DataAccess assembly6)
        {
            assembly5.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, assembly5.UnregisterJapaneseLunisolarCalendar);
            // Sets the second slot to 4 and the third to 236. This step leaves the first slot
            // alone.
            argument2 = 4;
            argument3 = 236;
        }
        /// <summary>
        /// Invokes the reflected method g on the compilation h and returns its result as
        /// diagnostics.
        /// </summary>
        private static IEnumerable<Diagnostic>? setResponseXmlNamespaceMinusOne(ref int a, ref int b, ref int c, ref Type d, ref object e, ref MethodInfo f, ref MethodInfo g, Compilation h)
        {
            // CancellationToken.None is the only argument, so the call cannot be cancelled. The
            // explicit cast lets null through but throws InvalidCastException if the method
            // returns another type.
            IEnumerable<Diagnostic>? diagnostics = (IEnumerable<Diagnostic>?)g.Invoke(h, new object[]
            {
                System.Threading.CancellationToken.None
            });
            // Clears the second slot before returning the diagnostics.
            b = 0;
            return diagnostics;
        }
        /// <summary>
        /// Returns the lines in assembly3 joined by Environment.NewLine, so an empty list yields an
        /// empty string. The second slot is cleared.
        /// </summary>
        private static string SettingDBNull(ref int argument1, ref int argument2, ref int argument3, Exception hash1, ref CodeIDECSharpComponent.CMSHASHDIGESTMETHODDateTimeFormatInfoScanner assembly4, ref object code1, ref string code2, ref HashSet<string> hash0, ref List<string> code3, ref List<string>.Enumerator code4, ref List<string> code5, ref List<string> code6, ref string[] code7, ref int code8, ref string code9, ref string hash2, ref List<string>.Enumerator hash3, ref string code10, ref List<string> hash4, ref List<string> scanner, ref string netDevice, ref string operatingSystem, ref string operatingSystemArch, ref List<string> assembly3, string token)
        {
            string joined = string.Join(Environment.NewLine, (IEnumerable<string>)assembly3);
            argument2 = 0;
            return joined;
        }
        /// <summary>
        /// Only sets the first slot to 286 and returns null.
        /// </summary>
        private static string CancellationTokenSourceReadLines(ref int a, ref int b, ref int c, Exception d, ref CMSHASHDIGESTMETHODDateTimeFormatInfoScanner e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            a = 286;
            return default;
        }
        /// <summary>
        /// Picks the next step by whether the path held in m names an existing file.
        /// </summary>
        private static void DocTypeBrtrue(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Guid aa, ref string ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            // File.Exists returns false for null or empty paths rather than throwing. An existing
            // file gives 1 * 5 + 26 = 31, and anything else gives 26.
            a = ((((File.Exists(m)) ? 1 : 0) * 5) + 26);
        }
        /// <summary>
        /// Runs the component's TagsStreamingContextStates invocation and then collects the entries
        /// that later steps iterate over.
        /// </summary>
        private static void FromMillisecondsIListWrapper(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // The argument array { g, f } is also stored in u, so later steps can read the same
            // array instance after the call.
            ab.TagsStreamingContextStates.Invoke(ab.GetParamCustDatasetAlgorithm, u = new object[]
            {
                g,
                f,
            });
            // The filtered copy of ConnectorPunctuationReflectionOnlyLoad goes into v. The
            // counters w and x restart at 0 before the loop that uses them.
            v = ab.ConnectorPunctuationReflectionOnlyLoad.FindAll(getTraceLevelArrayTypeInfo.SharedLongInternalEncoderBestFitFallback.IVectorViewToIBindableVectorViewAdapterReplacementFallback);
            w = 0;
            x = 0;
            a = 229;
        }
        /// <summary>
        /// Picks the next step from the access kind in y.
        /// </summary>
        private static void BuiltinPrintOperatorsSidDefineUnmanagedMarshal(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Tree access gives (1 - 1) * -1 + 227 = 227. Item or list access gives (0 - 1) * -1 +
            // 227 = 228.
            a = ((((y == GH_ParamAccess.tree ? 1 : 0) + -1) * -1) * 1) + 227;
        }
        /// <summary>
        /// Only sets the second slot to 4.
        /// </summary>
        private static void GetStringArrayPrinter(ref int argument1, ref int argument2, ref int argument3, Exception code1, ref string code2, ref object code3, ref string code4, ref string code5, ref System.Threading.CancellationToken code6, ref IEnumerator<KeyValuePair<string, string>> code7, ref KeyValuePair<string, string> code8, ref string code9, ref string hash0, ref string hash1, ref string hash2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hash3, CodeIDECSharpComponent hash4)
        {
            argument2 = 4;
        }
        /// <summary>
        /// Clears the second slot and returns false. The MethodInfo in code1 is not changed.
        /// </summary>
        private static bool IEEERemainderProviderType(ref int argument1, ref int argument2, ref int argument3, ref MethodInfo code1, Type code2, string code3)
        {
            argument2 = 0;
            return default(bool);
        }
        /// <summary>
        /// Only sets the second slot to 4. None of the many state variables passed in are touched.
        /// </summary>
        private static void GetChannelBuiltinUsersSid(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> i, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> j, ref string k, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>.Enumerator l, ref CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext m, ref CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string cursor, string mapping)> bc, ref (string cursor, string mapping) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            b = 4;
        }
        /// <summary>
        /// Picks the next step by whether the string in assembly1 ends with a one-character suffix,
        /// and returns null.
        /// </summary>
        private static string CachePathValueExp(ref int argument1, ref int argument2, ref int argument3, Exception code1, ref CMSHASHDIGESTMETHODDateTimeFormatInfoScanner code2, ref object code3, ref string code4, ref HashSet<string> hash0, ref List<string> code5, ref List<string>.Enumerator code6, ref List<string> hash1, ref List<string> scanner, ref string[] netDevice, ref int operatingSystem, ref string operatingSystemArch, ref string code7, ref List<string>.Enumerator hash2, ref string code8, ref List<string> hash3, ref List<string> hash4, ref string assembly0, ref string assembly1, ref string assembly2, ref List<string> assembly3, string token)
        {
            string text = assembly1;
            // The suffix character is produced at run time from a constant XOR. The array is also
            // stored in code3.
            char[] suffix = new char[1];
            code3 = suffix;
            suffix[0] = unchecked((char)(244u ^ 207u));
            // A matching suffix gives 0 * 1 + 297 = 297 and no match gives 298. A null assembly1
            // throws NullReferenceException.
            argument1 = (text.EndsWith(new string(suffix)) ? 0 : 1) * 1 + 297;
            return default;
        }
        /// <summary>
        /// Compares the current input count with the number of entries in d to choose the next
        /// step.
        /// </summary>
        private static void QUOTALIMITSGetPEKind(ref int a, ref int b, ref int c, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> d, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            // More inputs than entries gives 1 * -2 + 171 = 169. Otherwise the result is 171.
            a = ((((q.Params.Input.Count > d.Count ? 1 : 0) * -2) + 171));
        }
        /// <summary>
        /// Replaces the input parameter at index f with a fresh instance built from entry g.
        /// </summary>
        private static void getDynamicBaseAutoDispatch(ref int a, ref int b, ref int c, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> d, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            // The old parameter is removed first, so the new one can be registered at the same
            // index f and the input order is kept.
            q.Params.UnregisterInputParameter(q.Params.Input[f], true);
            // Activator.CreateInstance needs a public parameterless constructor on h. A type that
            // does not implement IGH_Param makes the cast throw.
            IGH_Param iGH_Param = (IGH_Param)Activator.CreateInstance(h);
            i = iGH_Param;
            // Name and NickName both take the entry's Name.
            i.Name = q.ConnectorPunctuationReflectionOnlyLoad[g].Name;
            i.NickName = q.ConnectorPunctuationReflectionOnlyLoad[g].Name;
            string description;
            // A null description becomes an empty string before it is assigned to the parameter.
            if (q.ConnectorPunctuationReflectionOnlyLoad[g].Description == null)
            {
                char[] empty = new char[0];
                j = empty;
                description = new string(empty);
            }
            else
            {
                description = q.ConnectorPunctuationReflectionOnlyLoad[g].Description;
            }
            i.Description = description;
            i.Access = q.ConnectorPunctuationReflectionOnlyLoad[g].Access;
            i.Optional = q.ConnectorPunctuationReflectionOnlyLoad[g].IsOptional;
            // Inserting at f rather than appending keeps the rebuilt parameter in the slot of the
            // one just removed.
            q.Params.RegisterInputParam(i, f);
            a = 181;
        }
        /// <summary>
        /// Compiles the component's script text against its reference list, without running it, and
        /// collects an error text from the diagnostics.
        /// </summary>
        private static void RegistryPermissionAccessContinuationResultTaskFromResultTask(ref int argument1, ref int argument2, ref int argument3, Exception code1, ref string code2, ref Exception code3, ref object hash0, ref bool hash1, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> hash2, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> hash3, ref string hash4, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>.Enumerator hash5, ref CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext hash6, ref CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext hash7, ref DefaultInterpolatedStringHandler hash8, ref string hash9, ref int assembly0, ref string assembly1, ref string assembly2, ref string assembly3, ref string assembly4, ref DefaultInterpolatedStringHandler assembly5, ref DefaultInterpolatedStringHandler assembly6, ref DefaultInterpolatedStringHandler assembly7, ref string assembly8, ref DefaultInterpolatedStringHandler assembly9, ref DefaultInterpolatedStringHandler code4, ref DefaultInterpolatedStringHandler code5, ref string code6, ref int code7, ref GH_ParamAccess code8, ref DefaultInterpolatedStringHandler code9, ref DefaultInterpolatedStringHandler hash10, ref string hash11, ref int hash12, ref DefaultInterpolatedStringHandler hash13, ref string hash14, ref int hash15, ref List<string> hash16, ref List<string> hash17, ref string[] hash18, ref int hash19, ref string hash20, ref string hash21, ref string hash22, ref string hash23, ref (int, int) hash24, ref DefaultInterpolatedStringHandler hash25, ref string hash26, ref string hash27, ref XDocument hash28, ref IEnumerator<string> hash29, ref string hash30, ref string hash31, ref IEnumerator<(string cursor, string mapping)> hash32, ref (string cursor, string mapping) hash33, ref string hash34, ref Exception hash35, ref ScriptOptions hash36, ref Script<object> hash37, ref Compilation assembly10, ref IEnumerable<Diagnostic> assembly11, ref string assembly12, ref System.Threading.CancellationToken assembly13, ref ScriptState<object> assembly14, ref MethodInfo assembly15, ref Exception assembly16, CodeIDECSharpComponent assembly17)
        {
            // References come from the getIsNeutralCultureFilter path list. Options and script are
            // written back to hash36 and hash37 so later steps can reuse them.
            ScriptOptions argument4 = ScriptOptions.Default.WithReferences((IEnumerable<string>)assembly17.getIsNeutralCultureFilter);
            hash36 = argument4;
            Script<object> argument5 = CSharpScript.Create<object>(assembly17.IOWellKnownClientTypeEntry, hash36, null, null);
            hash37 = argument5;
            // GetCompilation builds the Roslyn compilation for the script without executing any of
            // it.
            Compilation argument6 = hash37.GetCompilation();
            assembly10 = argument6;
            // LookupDomain turns the compilation into diagnostics, and CreateTokenTimeSpanFormat
            // reduces them to a single string.
            IEnumerable<Diagnostic> argument7 = assembly17.LookupDomain(assembly10);
            assembly11 = argument7;
            string argument8 = assembly17.CreateTokenTimeSpanFormat(assembly11);
            assembly12 = argument8;
            // An empty or null error string gives 1 + 404 = 405, and any error text gives 404.
            int argument9 = (string.IsNullOrEmpty(assembly12) ? 1 : 0) * 1 + 404;
            argument1 = (argument9);
        }
        /// <summary>
        /// Sets the first slot to 91 and stores the file path of the assembly that defines
        /// GH_Component in cursor. The return value is null.
        /// </summary>
        private static List<string> NoDefineVersionResourcegetDescription(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string cursor, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string cursor, string mapping)> n, ref (string cursor, string mapping) mapping, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = 91;
            // Assembly.Location can be an empty string for assemblies loaded from memory, so
            // cursor may be empty here.
            string? text = typeof(GH_Component).Assembly.Location;
            cursor = text;
            return default(List<string>);
        }
        /// <summary>
        /// Resets the flag in code5 to false, sets the second slot to 1 and the third to 22, and
        /// returns false.
        /// </summary>
        private static bool GetTypeFlagsDecimalDigitNumber(ref int argument1, ref int argument2, ref int argument3, Exception code1, ref string code2, ref string code3, ref string code4, ref bool code5, ref string code6, ref object code7, CodeIDECSharpComponent code8, string code9)
        {
            bool isNoScript = (code5 = false);
            argument2 = 1;
            argument3 = 22;
            return default(bool);
        }
        /// <summary>
        /// Appends the lines in scanner as a single newline-joined entry to i. It then advances the
        /// enumerator j to choose the next step.
        /// </summary>
        private static string NamespaceResolverForIntrospectionDebuggerStepperBoundaryAttribute(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.CMSHASHDIGESTMETHODDateTimeFormatInfoScanner e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> hash0, ref List<string> scanner, ref string[] netDevice, ref int operatingSystem, ref string operatingSystemArch, ref string code0, ref List<string>.Enumerator hash1, ref string code1, ref List<string> hash2, ref List<string> assembly0, ref string assembly1, ref string assembly2, ref string assembly4, ref List<string> assembly3, string token)
        {
            i.Add(string.Join(Environment.NewLine, (IEnumerable<string>)scanner));
            // j is a struct enumerator passed by reference, so its position survives between
            // calls. Another item gives 1 * -16 + 292 = 276, and an exhausted list gives 292.
            int r = (((j.MoveNext() ? 1 : 0) * -16) + 292);
            a = (r);
            return default;
        }
        /// <summary>
        /// Starts a fresh enumeration of code7 in cursor, moves to step 302 and returns null.
        /// </summary>
        private static string setKeyStoreToArray(ref int a, ref int b, ref int c, Exception d, ref CMSHASHDIGESTMETHODDateTimeFormatInfoScanner e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator cursor, ref List<string> code1, ref List<string> code2, ref string[] code3, ref int code4, ref string code5, ref string hash0, ref List<string>.Enumerator hash1, ref string code6, ref List<string> code7, ref List<string> code8, ref string assembly0, ref string assembly1, ref string assembly2, ref List<string> assembly3, string token)
        {
            // Adding to or removing from code7 while this enumerator is live makes its next
            // MoveNext throw InvalidOperationException.
            cursor = code7.GetEnumerator();
            a = 302;
            return default;
        }
        /// <summary>
        /// Handles a generic parameter type by taking its first type argument as the element type
        /// and marking the access as list.
        /// </summary>
        private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>? DisableSearchDSAvailableFreeSpace(ref int argument1, ref int argument2, ref int argument3, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> code1, ref string code2, ref string[] code3, ref object code4, ref System.Threading.CancellationToken code5, ref SyntaxTree code6, ref SyntaxNode code7, ref MetadataReferenceProperties code8, ref SemanticModel code9, ref MethodDeclarationSyntax hash0, ref Dictionary<string, string> hash1, ref string hash2, ref XDocument hash3, ref SeparatedSyntaxList<ParameterSyntax> hash4, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator hash5, ref ParameterSyntax hash6, ref SyntaxToken hash7, ref string hash8, ref ITypeSymbol hash9, ref GH_ParamAccess assembly0, ref INamedTypeSymbol assembly1, ref ImmutableArray<ITypeSymbol> assembly2, ref bool assembly3, ref string assembly4, ref bool assembly5, ref bool assembly6, CodeIDECSharpComponent assembly7)
        {
            // Indexing TypeArguments at 0 throws if assembly1 has no type arguments, so it must be
            // a generic type here.
            assembly2 = assembly1.TypeArguments;
            hash9 = assembly2[0];
            // List access is recorded in assembly0 together with the element type in hash9 for
            // step 160 to use.
            assembly0 = GH_ParamAccess.list;
            argument1 = 160;
            return default;
        }
        /// <summary>
        /// Picks the next step by whether the path in mapping names an existing file, and returns
        /// null.
        /// </summary>
        private static List<string> ArrayListEnumeratorSimpleVARFLAGFREADONLY(ref int a, ref int b, ref int c, Exception d, ref List<string> code1, ref object code2, ref System.Threading.CancellationToken code3, ref XDocument code4, ref IEnumerator<KeyValuePair<string, string>> code5, ref KeyValuePair<string, string> cursor, ref string mapping, ref string assembly0, ref DefaultInterpolatedStringHandler code6, ref IEnumerator<(string cursor, string mapping)> code7, ref (string cursor, string mapping) code8, ref string code9, ref Exception code10, string token, CodeIDECSharpComponent code11)
        {
            // An existing file gives 0 * 3 + 94 = 94. A missing file, or a null or empty path,
            // gives 97.
            int r = (((File.Exists(mapping) ? 0 : 1) * 3) + 94);
            a = (r);
            return default;
        }
    }
}
