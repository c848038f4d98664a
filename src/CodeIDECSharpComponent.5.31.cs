/*
 * Static step methods of CodeIDECSharpComponent. Each takes its working state as ref parameters,
 * updates some of it, and stores a numeric code in a, b or c instead of returning a useful value;
 * most return default. The steps read a method parameter's name and type through a Roslyn semantic
 * model, and read a file's lines into fresh using and source lists before walking them with an
 * index. Others copy names, descriptions and access from ApplicationTrustISOEncoder entries onto
 * output parameters, set output data lists, report runtime errors, and join collected source
 * lines. Several steps share counters and buffers, so the order of calls matters: for example, o
 * is set to 0 before it is incremented and checked against n.Length.
 */
using GhostWriter.src.UserControlPanel;
using GhostWriter.src._UserControlPanelTabControl.UserControlPanelAddDelete;
using GhostWriter.src.CaseInsensitiveHashCodeProviderCreated;
using GhostWriter.src.getIsCompliantLUNARETOCHN;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections;
using System.Collections.Immutable;
using System.Drawing.Drawing2D;
using System.Reflection;
using Rhino.FileIO;
using Eto.Forms;
using Eto.Drawing;
using Eto;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Formatting;
using Microsoft.CodeAnalysis.Text;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Reflection.PortableExecutable;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Versioning;
using Rhino;
using Rhino.Geometry;
using System.IO;
using System.Windows.Forms;
using Rhino.UI;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the parameter the enumerator s is on, stores its syntax in t, its identifier token
        /// in u and its name text in v, then resolves its type through the semantic model m. Sets a
        /// to 153 when that type is a named type and to 154 otherwise. Always returns null.
        /// </summary>
        private static List<HasIdDS> ByValArrayMultiByte(ref int a, ref int b, ref int c, ref List<HasIdDS> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            var ParameterSyntax0 = s.Current;
            t = ParameterSyntax0;
            var ParamName0 = t.Identifier;
            u = ParamName0;
            var ParamName = u.Text;
            v = ParamName;
            // A default CancellationToken never signals, so the symbol lookup below cannot be
            // cancelled through i.
            i = default;
            var ps =
                   m
                       .GetDeclaredSymbol
                   (t, i)
                       .Type;
            // w holds the resolved type symbol for later steps, such as double for a parameter
            // written as "double x".
            w = ps;
            // x is set to item access here and this step does not change it again.
            var GetDataInputType = GH_ParamAccess.item;
            x = GetDataInputType;
            INamedTypeSymbol naitm = null;
            // Only the non-null case assigns naitm, so a null w leaves y null.
            switch (w is null)
            {
                case false:
                    // The as cast also yields null for types that are not named types, such as
                    // arrays. For "int[] xs" y ends up null and a becomes 154, while "double x"
                    // gives a named type and 153.
                    naitm = w as INamedTypeSymbol;
                    break;
            }
            y = naitm;
            a = naitm != null ? 153 : 154;
            return default;
        }
        private static void RedirectionProxySysUInt(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<HasIdDS> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Stores the value held in k at index j of the array g; j must be inside g's bounds.
            g[j] = k;
            a = 212;
        }

        private static string NumberTokensetExternalThreading(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.LoaderExceptionsStreamWriter e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Reads every line of the file named by the list enumerator's current item.
            // ReadAllLines throws if the path cannot be read, and then l, m, n, o and a keep their
            // old values.
            string[] lines = File.ReadAllLines(k.Current);
            List<string> usings = new List<string>();
            // New, empty usings and sources lists are created for each file, so lines from an
            // earlier file do not carry over through l and m.
            l = usings;
            List<string> sources = new List<string>();
            m = sources;
            string[] array = lines;
            n = array;
            // o is the line index used by the step that increments it and compares it with
            // n.Length; it starts at 0 for the first line.
            o = 0;
            a = 282;
            return default;
        }

        private static void FromHoursremoveResourceResolve(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<HasIdDS> j, ref List<HasIdDS> k, ref string l, ref List<HasIdDS>.Enumerator m, ref HasIdDS n, ref HasIdDS o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Match, int Non)  av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Gets an enumerator over string pairs built from the XDocument az and keeps it in bd,
            // so later steps can move through the pairs one at a time.
            var Global_Config_Kv_Table = FieldTokenParamsArray.ATTTypeNextOffset(az).GetEnumerator();
            bd = Global_Config_Kv_Table;
            a = 391;
        }
        private static void SwitchWrappersXUtils(ref int a, ref int b, ref int c, ref List<HasIdDS> d, ref List<HasIdDS> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Only sets b to 0; a, c and the other ref state are left as they are.
            b = 0;
        }
        private static string setPreviousApplicationIdentityorderablePartitionerSource(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.LoaderExceptionsStreamWriter e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Sets b to 3 and c to 289 but leaves a unchanged, and returns null.
            b = 3;
            c = 289;
            return default;
        }


        private static void ConstructionExceptionGetAbbreviatedMonthName(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            // Sets a to 39 when the path in r names an existing file and to 38 otherwise.
            // File.Exists also returns false for a null or empty path, so those cases get 38.
            a =
                File.Exists
            (r) ? 
            39 :
                    38;
        }

        private static void TokenOwnergetReturnTypeCustomAttributes(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<HasIdDS> j, ref List<HasIdDS> k, ref string l, ref List<HasIdDS>.Enumerator m, ref HasIdDS n, ref HasIdDS o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Match, int Non)  av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // g receives an empty char array and al receives the empty string built from it, so al
            // starts cleared for this pass.
            char[] dat = { };
            var innerString = dat;
            g = innerString;
            var formattedString = new string(dat);
            al = formattedString;
            var return00 = 0;
            // am restarts at 0; the step that increments am compares it with
            // ApplicationTrustISOEncoder.Count.
            am = return00;
            a = 364;
        }
        private static string setControlPrincipalSetLastError(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.LoaderExceptionsStreamWriter e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Moves o to the next line before checking it. With 3 lines o goes 1, 2, 3: 1 and 2
            // give 295, and 3 is not below 3, so it gives 301.
            var increment23 = o + 1;
            o = increment23;
            a = 
                o < n.Length ?
            295 :
            301;
            return default;
        }

        private static void DSExtension(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<HasIdDS> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Reports an error on the component, using the text held in its grfFlagsAuditSuccess
            // field, then sets b to 0.
            ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ac.grfFlagsAuditSuccess);
            b = 0;
        }

        private static void DefineDefaultConstructorCannotUnloadAppDomainException(ref int a, ref int b, ref int c, ref List<HasIdDS> d, ref List<HasIdDS> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Output m gets the name of entry n as both its Name and its NickName, so the two
            // always match after this step. m must be a valid index into Params.Output, and n a
            // valid index into ApplicationTrustISOEncoder.
            r.Params.Output[m].Name = r.ApplicationTrustISOEncoder[n].Name;
            r.Params.Output[m].NickName = r.ApplicationTrustISOEncoder[n].Name;
            var outputParam = r.Params.Output[m];
            string description;
            // A null description is replaced with an empty string built from an empty char array,
            // so the output parameter never receives null here.
            if (r.ApplicationTrustISOEncoder[n].Description == null)
            {
                char[] emptyChars = { };
                k = emptyChars;
                description = new string(emptyChars);
            }
            else
            {
                description = r.ApplicationTrustISOEncoder[n].Description;
            }
            outputParam.Description = description;
            // Access (item, list or tree) is copied last, after name and description, and just
            // before the change notification.
            r.Params.Output[m].Access = r.ApplicationTrustISOEncoder[n].Access;
            // Tells Grasshopper that the parameter set changed, after all of output m's fields
            // have been updated.
            r.Params.OnParametersChanged();
            a = 191;
        }

        private static List<string> CMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUPAccessControlType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Sets a to 101 when the key/value enumerator j exists and to 102 when it is null.
            // Always returns null.
            a = j != null ? 101 : 102;
            return default;
        }

        private static List<string> GetSharedStringMakerGetAssemblyName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Takes the file location of the assembly that defines CodeIDEScriptBase and keeps it
            // in l.
            var scriptBaseLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            l = scriptBaseLocation;
            // Sets a to 92 when a location was found and to 97 when it is null.
            a = l != null ? 92 : 97;
            return default;
        }

        private static bool getTreatControlCAsInputNoWindows(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            // Sets a from the component's GetDllEntryAlgorithmID flag: 248 when it is true, 247
            // when it is false. The return value is always false.
            a = e.GetDllEntryAlgorithmID ? 248 : 247;
            return default;
        }

        private static void getActivationContextCMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUT(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<HasIdDS> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Sends f[y] to output y as a list, so y indexes both the value array and the output.
            // For y = 1, f[1] goes to output 1. A value that is not IEnumerable becomes null
            // through the as cast.
            ad.SetDataList(y, f[y] as IEnumerable);
            a = 228;
        }

        private static string ChineseLunisolarCalendarISymbolNamespace(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.LoaderExceptionsStreamWriter e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Same pattern as the other line walk over n, but with codes 277 and 283. For a 2-line
            // file o becomes 1, which gives 277, then 2, which gives 283.
            var nextLine = o + 1;
            o = nextLine;
            a =
                o < n.Length ?
            277 :
            283;
            return default;
        }

        private static bool getViewAndModifyScheme(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // Only sets a to 16; the return value is always false.
            a = 16;
            return default;
        }

        private static void IsDefaultAppDomainSubstring(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<HasIdDS> j, ref List<HasIdDS> k, ref string l, ref List<HasIdDS>.Enumerator m, ref HasIdDS n, ref HasIdDS o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Match, int Non)  av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Increments am and then compares it with the entry count. With 2 entries, am 1 gives
            // 360 and am 2 gives 365. With no entries the first increment already gives 365.
            var simulateVariableOutputArea = am + 1;
            am = simulateVariableOutputArea;
            a = 
                am < bq.ApplicationTrustISOEncoder.Count ?
            360 :
                365;
        }

        private static void SwitchWrappersClassType(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<HasIdDS> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Only sets b to 0, leaving every other ref value as it is.
            b = 0;
        }

        private static string IsWindowsIdentityFlowSuppressedAsReadOnly(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.LoaderExceptionsStreamWriter e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Joins the collected lines in y with the platform newline and adds no trailing
            // newline. ["using System;", "class A{}"] becomes two lines, and an empty y gives an
            // empty string.
            var joinedSource = string.Join(Environment.NewLine, y);
            b = 0;
            // This is the one step in this group that returns a real value: the joined source. It
            // sets b to 0 before returning.
            return joinedSource;
        }

        private static void SetAccessRuleBuiltinPrintOperatorsSid(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            // Restores the deserialised file content first and the dependencies second. The
            // WinNTGetObjectParam flag is set only after both calls return, so an exception in
            // either call leaves the flag unset.
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            e.WinNTGetObjectParam = true;
            b = 0;
        }

        private static void NextIEnumIDENTITYATTRIBUTE(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // Disposes the object held in s, which must be non-null at this point, then sets b to
            // 4.
            s.Dispose();
            b = 4;
        }

        private static string SetObservedGetModule(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.LoaderExceptionsStreamWriter e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Sets b to 3 and c to 294 without touching a, and returns null.
            b = 3;
            c = 294;
            return default;
        }


        private static bool CommonSecurityDescriptorChannelName(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            // Returns the flag held in l unchanged and sets b to 0.
            var flag6 = l;
            b = 0;
            return flag6;
        }
    }
}
