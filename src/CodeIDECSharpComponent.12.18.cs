/*
 * Holds single-step helpers for a numbered state machine that runs the C# script component. Each
 * helper receives the machine's locals by reference, does one small action, and either writes the
 * number of the next step into a or sets b (sometimes with c) and returns a value. Most branch
 * numbers come from a 0/1 flag times a stride plus a base, so one line picks between two step
 * numbers. The steps share the component's fields: the assembly path, the script entry list, the
 * live Params collections and the invoked method. The order of calls follows the numbers each step
 * writes, not the order of the methods here.
 */
using System;
using System.IO;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting.Hosting;
using Microsoft.CodeAnalysis.Emit;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Linq;
using Rhino.Geometry;
using Rhino;
using System.Xml;
using System.Reflection;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Checks whether the assembly file at the component's stored path exists on disk.
        /// File.Exists returns false rather than throwing for a null, empty or malformed path.
        /// Existing file: 0*1+418 = 418; missing file: 1*1+418 = 419. The return value is a
        /// placeholder, because the step only sets a.
        /// </summary>
        private static bool CommonProgramFilesGetEvents(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            int missing = File.Exists(p.getAssemblyFullNamesetAppDomainManagerType) ? 0 : 1;
            int nextState = missing * 1 + 418;
            a = nextState;
            return default(bool);
        }

        /// <summary>
        /// Tells whether a method is an override of, or is itself, a method first declared on
        /// CodeIDEScriptBase. GetBaseDefinition walks back to the first declaration in the
        /// hierarchy, so a method declared on a subclass with a new name returns false. Setting b
        /// to 0 marks that this step returns its result instead of naming a next step.
        /// </summary>
        private static bool SetMinThreadsStrongNameFreeBuffer(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, String f)
        {
            bool isOverride = d.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            b = 0;
            return isOverride;
        }

        /// <summary>
        /// Reads the input at index j into k after clearing k, so a failed GetData leaves k null
        /// rather than a value from the previous index. An IGH_Goo value leads to step 206; any
        /// other value, including null, leads to 207.
        /// </summary>
        private static void GetDeclaredStaticMethodgetIsFamilyAndAssembly(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            object cleared = k = null;
            ad.GetData(j, ref k);
            int notGoo = k is IGH_Goo ? 0 : 1;
            int nextState = notGoo * 1 + 206;
            a = nextState;
        }

        /// <summary>
        /// Branches on whether entry q of j uses GH_ParamAccess.item, whose numeric value is 0.
        /// Item access leads to 336, while list or tree access leads to 337. The caller must keep q
        /// within j.Count, which OAVariantLibRunContinuationsAsynchronously checks.
        /// </summary>
        private static void ModuleHandleInverseQ(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref String z, ref int aa, ref String ab, ref int ac, ref List<String> ad, ref List<String> ae, ref String[] af, ref int ag, ref String ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            int notItem = j[q].Access == (GH_ParamAccess)0 ? 0 : 1;
            int nextState = notItem * 1 + 336;
            a = nextState;
        }

        /// <summary>
        /// Tests the string in l for null. Non-null gives 0*5+92 = 92; null gives 1*5+92 = 97. Only
        /// a is set, and the returned list is a placeholder.
        /// </summary>
        private static List<string> NativeObjectSecurityVisibleToAllHosts(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            int isNull = l != null ? 0 : 1;
            int nextState = isNull * 5 + 92;
            a = nextState;
            return default(List<string>);
        }

        /// <summary>
        /// Checks whether an assembly path has been stored at all, before any file check. An empty
        /// or null path gives 1*2+417 = 419, which is the same step that
        /// CommonProgramFilesGetEvents selects for a missing file. A set path gives 417.
        /// </summary>
        private static bool SetUserEntryPointSpecialName(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            int isEmpty = string.IsNullOrEmpty(p.getAssemblyFullNamesetAppDomainManagerType) ? 1 : 0;
            int nextState = isEmpty * 2 + 417;
            a = nextState;
            return default(bool);
        }

        /// <summary>
        /// Branches on whether the named type symbol y is generic, for example a List&lt;T&gt;
        /// parameter type. Generic gives 155 and non-generic gives 154. The returned list is a
        /// placeholder, because only a carries the outcome.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> InternalApplicationIdentityHelperCreateActContextParameters(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> d, ref String e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            int isGeneric = y.IsGenericType ? 1 : 0;
            int nextState = isGeneric * 1 + 154;
            a = nextState;
            return default(List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);
        }

        /// <summary>
        /// Returns the component's icon from the embedded resources, and sets b to 0 so the bitmap
        /// is used as the result.
        /// </summary>
        private static System.Drawing.Bitmap IsAuthenticatedCreateActContextParameters(ref int a, ref int b, ref int c)
        {
            System.Drawing.Bitmap icon = GhostWriter.Properties.Resources.CsCartoon2;
            b = 0;
            return icon;
        }

        /// <summary>
        /// Always returns false and sets b to 0, ignoring the method, type and name arguments.
        /// </summary>
        private static bool mdataArgumentNull(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, String f)
        {
            bool result = false;
            b = 0;
            return result;
        }

        /// <summary>
        /// Returns null regardless of the diagnostics passed in, and sets b to 0 to mark it as a
        /// result-returning step.
        /// </summary>
        private static String IsDiscretionaryAclCanonicalgetUnwind(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, IEnumerable<Diagnostic> g)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Bounds check for the loop over entries in j, using index q. Rather than 0 and 1, the
        /// flag picks a jump: q &lt; j.Count gives 1*-16+348 = 332, which continues the loop, and q
        /// &gt;= j.Count gives 348, which leaves it. With three entries, q = 2 goes to 332 and q =
        /// 3 goes to 348.
        /// </summary>
        private static void OAVariantLibRunContinuationsAsynchronously(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref String z, ref int aa, ref String ab, ref int ac, ref List<String> ad, ref List<String> ae, ref String[] af, ref int ag, ref String ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            int inRange = q < j.Count ? 1 : 0;
            int nextState = inRange * -16 + 348;
            a = nextState;
        }

        /// <summary>
        /// Advances the non-generic XML node enumerator o. A remaining node gives 1*-6+489 = 483,
        /// and an exhausted enumerator gives 489.
        /// </summary>
        private static void ResolveEventArgsBias(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            int hasNext = o.MoveNext() ? 1 : 0;
            int nextState = hasNext * -6 + 489;
            a = nextState;
        }

        /// <summary>
        /// Replaces the input parameter at index f with a fresh instance of type i, and keeps it at
        /// the same position so the indices of later inputs do not shift. The second argument,
        /// true, asks Grasshopper to drop the old parameter's sources as it unregisters.
        /// </summary>
        private static void BeginEndAwaitableAdaptersharedPStateFlags(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> d, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            r.Params.UnregisterInputParameter(r.Params.Input[f], true);
            // Activator.CreateInstance needs a public parameterless constructor on i; the cast
            // fails if i does not implement IGH_Param.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(i);
            j = created;
            // Name and NickName both come from the script entry at index g, so the entry list and
            // the input index f must be kept in step by the caller.
            j.Name = r.getIsGenericMethodBackgroundYellow[g].Name;
            j.NickName = r.getIsGenericMethodBackgroundYellow[g].Name;
            string description;
            // A null entry description is replaced by an empty string, so the parameter never
            // receives null. The char array is also stored in k.
            if (r.getIsGenericMethodBackgroundYellow[g].Description == null)
            {
                char[] empty = new char[0];
                k = empty;
                description = new string(empty);
            }
            else
            {
                description = r.getIsGenericMethodBackgroundYellow[g].Description;
            }
            j.Description = description;
            j.Access = r.getIsGenericMethodBackgroundYellow[g].Access;
            j.Optional = r.getIsGenericMethodBackgroundYellow[g].IsOptional;
            // RegisterInputParam with index f puts the new parameter back into the slot freed by
            // the unregister call above. Afterwards the machine goes to step 181 unconditionally.
            r.Params.RegisterInputParam(j, f);
            a = 181;
        }

        /// <summary>
        /// Copies the script instance's ClippingBox into e, returns true, and sets b to 0 so the
        /// result is used.
        /// </summary>
        private static bool RuntimeClassIsMethodOverloaded(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f)
        {
            e = d.ClippingBox;
            bool result = true;
            b = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether the component's stored string field is null or empty. Empty gives
        /// 201 and set gives 200.
        /// </summary>
        private static void RemotingServicesIsOut(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int isEmpty = string.IsNullOrEmpty(ac.STORECATEGORYINSTANCEgetCompareInfo) ? 1 : 0;
            int nextState = isEmpty * 1 + 200;
            a = nextState;
        }

        /// <summary>
        /// A non-generic IEnumerator does not have to implement IDisposable, so the enumerator is
        /// probed with as and stored in s for later disposal. A disposable enumerator leads to 491
        /// and a non-disposable one leads to 492, which skips disposal.
        /// </summary>
        private static void VectorToCollectionAdapterPartitioner(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            IDisposable disposable = s = o as IDisposable;
            int isNull = s != null ? 0 : 1;
            int nextState = isNull * 1 + 491;
            a = nextState;
        }

        /// <summary>
        /// Takes the current pair from enumerator n and passes both strings to the resolver,
        /// storing its result in p. A non-null result gives 106, and null gives 1*2+106 = 108.
        /// </summary>
        private static List<string> IsGenericMethodSystemPageSize(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            System.ValueTuple<string, string> current = o = n.Current;
            string resolved = p = Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.AdjustmentRuleIMuiResourceTypeIdStringEntry.StructLayoutAttributegetISOCurrencySymbol(o.Item1, o.Item2);
            int isNull = p != null ? 0 : 1;
            int nextState = isNull * 2 + 106;
            a = nextState;
            return default(List<string>);
        }

        /// <summary>
        /// Sets the flag m to true, then hands control on through b = 4 and c = 446 instead of
        /// through a; the returned bool is a placeholder.
        /// </summary>
        private static bool SetEntryPointgetCountersignature(ref int a, ref int b, ref int c, Exception d, ref String e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            bool flag = m = true;
            b = 4;
            c = 446;
            return default(bool);
        }

        /// <summary>
        /// Compares the attribute q's value with m by ordinal string equality. A match gives 486,
        /// and a mismatch gives 1*2+486 = 488.
        /// </summary>
        private static void RegistryRightsAsyncRenewal(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            int differs = q.Value == m ? 0 : 1;
            int nextState = differs * 2 + 486;
            a = nextState;
        }

        /// <summary>
        /// Checks whether the component has more output parameters than entries in e. With five
        /// outputs and three entries, the flag is 1 and the step is 1*-2+174 = 172; with equal or
        /// fewer outputs it is 174.
        /// </summary>
        private static void setKeepAliveremoveEventSourceCreated(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> d, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            int tooMany = r.Params.Output.Count > e.Count ? 1 : 0;
            int nextState = tooMany * -2 + 174;
            a = nextState;
        }

        /// <summary>
        /// Clears the flag i, then continues through b = 6 and c = 22 rather than through a.
        /// </summary>
        private static bool GenericPrincipalOptionalAttribute(ref int a, ref int b, ref int c, Exception d, ref String e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, String m)
        {
            bool flag = false;
            i = flag;
            b = 6;
            c = 22;
            return default(bool);
        }

        /// <summary>
        /// Returns the stored assembly path as is, which may be null or empty, with b = 0 marking a
        /// returned result.
        /// </summary>
        private static string RightToLeftEmbeddingPrepareApplicationState(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            string path = f.getAssemblyFullNamesetAppDomainManagerType;
            b = 0;
            return path;
        }

        /// <summary>
        /// Saves the access kind of entry x into z, then branches on it. Item access, which is 0,
        /// leads to 223; list or tree access leads to 224.
        /// </summary>
        private static void WinSecurityContextVARFLAGFSOURCE(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            GH_ParamAccess access = z = w[x].Access;
            int notItem = z == (GH_ParamAccess)0 ? 0 : 1;
            int nextState = notItem * 1 + 223;
            a = nextState;
        }

        /// <summary>
        /// Looks up a public instance property named f on type e and takes its getter. The
        /// null-conditional makes d null both when no such property exists and when the property
        /// has no public getter. A getter found gives 259; none gives 1*2+259 = 261.
        /// </summary>
        private static bool FindComponentsByDefinitionFImmediateBind(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, Type e, String f)
        {
            System.Reflection.MethodInfo getter = d = e.GetProperty(f, BindingFlags.Public | BindingFlags.Instance)?.GetGetMethod();
            int isNull = d != null ? 0 : 1;
            int nextState = isNull * 2 + 259;
            a = nextState;
            return default(bool);
        }

        /// <summary>
        /// Invokes the stored method on the stored instance with the arguments in the order g, then
        /// f, so the callee sees g as its first argument.
        /// </summary>
        private static void IComparergetPrivateBinPathProbe(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            object[] arguments = v = new object[] { g, f };
            ac.setCharsProperties.Invoke(ac.MoveFileJ, v);
            // Filters the script entries with a predicate delegate that is created once and cached
            // in a static field through ??, so later runs reuse the same delegate. The filtered
            // list w, together with the counters x and y reset to 0, is what the following steps
            // from 229 onward work from.
            List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> found = w = ac.getIsGenericMethodBackgroundYellow.FindAll(CodeIDECSharpComponent.HeadersSwitchWrappers.PRIExceptionInfoLoadFile ?? (CodeIDECSharpComponent.HeadersSwitchWrappers.PRIExceptionInfoLoadFile = CodeIDECSharpComponent.HeadersSwitchWrappers.ComputeICLRSurrogateEntry.getPositiveInfinitySymbolgetIsReady));
            int outputIndex = x = 0;
            int dataIndex = y = 0;
            a = 229;
        }

        /// <summary>
        /// Disposes the list enumerator m once the loop over the entries is done, and signals
        /// through b = 1 instead of choosing a next step.
        /// </summary>
        private static void DeformatterAlgorithmStobj(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref String z, ref int aa, ref String ab, ref int ac, ref List<String> ad, ref List<String> ae, ref String[] af, ref int ag, ref String ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            m.Dispose(); b = 1;
        }

        /// <summary>
        /// Checks whether the file at path r exists. Existing gives 39 and missing gives 38; note
        /// that the flag here is 1 for existing, the reverse of CommonProgramFilesGetEvents.
        /// </summary>
        private static void setMaxDegreeOfParallelismSkipVisibilityChecks(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, String ah, CodeIDECSharpComponent ai)
        {
            int exists = File.Exists(r) ? 1 : 0;
            int nextState = exists * 1 + 38;
            a = nextState;
        }

        /// <summary>
        /// Takes the current class declaration and asks the semantic model k for its declared type
        /// symbol, using a default token that cannot cancel. A symbol found gives 121; null gives
        /// 1*11+121 = 132, which skips the class.
        /// </summary>
        private static bool InternalStoregetHashElements(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, String v)
        {
            ClassDeclarationSyntax current = p = o.Current;
            f = default(System.Threading.CancellationToken);
            INamedTypeSymbol declared = q = Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(k, (BaseTypeDeclarationSyntax)p, f);
            int isNull = q != null ? 0 : 1;
            int nextState = isNull * 11 + 121;
            a = nextState;
            return default(bool);
        }

        /// <summary>
        /// Always moves to step 488, the same step that a mismatching attribute value selects in
        /// RegistryRightsAsyncRenewal.
        /// </summary>
        private static void ByteTypeInfoRemoveAccessSpecific(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            a = 488;
        }
    }
}
