/*
 * Static helpers for the component, each doing one small step on values passed by reference:
 * working out a number for a from a condition, setting b or c, or doing a single action. Actions
 * include registering an output parameter, calling a method through reflection, checking whether a
 * file exists, disposing an enumerator and clearing fields. Methods with the same long parameter
 * list let one caller push the same set of locals through call after call, so each step reads and
 * updates them in place. Several steps walk the component's setWindowTopBr list by index, both to
 * build output parameters and to test each entry's access. Return values are null, false or a
 * computed result, while the caller reads the ref ints for what comes next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Threading;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static bool MessageSurrogatePrincipalPermissionAttribute(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref Rhino.Geometry.BoundingBox e, CodeIDECSharpComponent f)
        {
            // The flag becomes 1 or 0, so a gets 240 when AwaitOnCompletedStopListening is set and
            // 239 when it is not. The method always returns false, so only a carries the outcome.
            a = (f.AwaitOnCompletedStopListening ? 1 : 0) * 1 + 239;
            return false;
        }
        private static void getCultureTypesPublicationOnly(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref(int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref(string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Releases the tuple enumerator held in @as and writes 3 into b; the caller must not
            // advance @as after this point.
            @as.Dispose(); b = 3;
        }
        private static bool TKINDRECORDOpenBaseKey(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            // Same shape as the step above: a is 244 when getEncodingNamegetTypeHandle is true and
            // 243 when it is false; the return is always false.
            a = (e.getEncodingNamegetTypeHandle ? 1 : 0) * 1 + 243;
            return false;
        }
        private static string SoapNormalizedStringTokenUser(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Writes 4 into b and 307 into c and returns null, the default for string; the other
            // ref values are left untouched.
            b = 4; c = 307;
            return default;
        }
        private static bool getAddressFieldgetDigestMethod(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Looks at the base list of the class declaration in p. A null base list gives 0*1+129
            // = 129, and so does a list where any base type matches the predicate; only a
            // non-empty list with no match gives 130. The predicate delegate is built once and
            // kept in a static field through ??, so later calls reuse the same instance.
            var ab = ((Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeDeclarationSyntax)p).BaseList; a = (ab == null ? 0 : (System.Linq.Enumerable.Any<Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax>(ab.Types, CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.LinkedSlotremoveContractFailed ?? (CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.LinkedSlotremoveContractFailed = new Func<Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax, bool>(CodeIDECSharpComponent.RegisteredChannelListHostExecutionContextManager.IsNetFxLegacyManagedDeflateStreamConvOvfI.MuiResourceTypeIdStringIntegerIdssetEnvoySinks))) ? 0 : 1)) * 1 + 129;
            return false;
        }
        private static string LogSwitchLevelHandlerGetPartitions(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Starts an enumeration over list t and stores it in k, then writes 302 into a.
            // List<string>.Enumerator is a struct, so k must stay a ref for the caller's copy to
            // be the one that later moves forward.
            k = t.GetEnumerator(); a = 302;
            return default;
        }
        private static void getControlThreadgetPercentDecimalDigits(ref int a, ref int b, ref int c, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Builds an instance of the parameter type in o through its parameterless constructor.
            // The cast throws InvalidCastException if the new object does not implement IGH_Param.
            var s = (IGH_Param)System.Activator.CreateInstance(o);
            q = s;
            // Entry n of setWindowTopBr gives both Name and NickName, so the new output shows the
            // same text in both places.
            q.Name = r.setWindowTopBr[n].Name;
            q.NickName = r.setWindowTopBr[n].Name;
            var x = q;
            // A null description becomes an empty string made from an empty char array, and that
            // array is also stored in k, so the parameter never gets a null Description.
            var z = default(string); if (r.setWindowTopBr[n].Description == null) { char[] y = {}; object t = y; k = t; z = new string(y); } else z = r.setWindowTopBr[n].Description;
            x.Description = z;
            q.Access = r.setWindowTopBr[n].Access;
            // Registration adds the parameter to the component's outputs in call order, so the
            // output order follows the order of setWindowTopBr.
            r.Params.RegisterOutputParam(q);
            // m counts the outputs registered so far, and n moves to the next entry of
            // setWindowTopBr.
            int u = m + 1; m = u;
            int v = n + 1; n = v;
            // While entries remain, the result is 1*-9+194 = 185, otherwise 194. For example, with
            // 3 entries and n just moved from 2 to 3, a becomes 194.
            int w = ((n < r.setWindowTopBr.Count ? 1 : 0) * -9 + 194); a = w;
        }
        private static void ThrowIfCancellationRequestedElementType(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // For tree access, (1-1)*-1+227 gives 227; for any other access, (0-1)*-1 = 1, so a is
            // 228.
            a = (((z == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 227);
        }
        private static void IsSuffixDecryptValue(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // Builds an empty string from an empty char array for the comparison below, and hands
            // that array out through d.
            var al = u; char[] am = {}; object aj = am;
            d = aj;
            // String == compares values, so a is 29 only when u is exactly empty; a null u is not
            // equal to "" and gives 28.
            a = ((al == new string(am) ? 1 : 0) * 1 + 28);
        }
        private static List<string> IsSealedDemand(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref(string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Releases the tuple enumerator in n and writes 4 into b before returning a null list;
            // TypeContractsAreForEnumAppPath is the step that fills n with this enumerator.
            n.Dispose(); b = 4; return default;
        }
        private static void PasswordDeriveBytesgetAreAccessRulesCanonical(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            // Compares getMonthNamesSep with i by value: equal strings, or both null, give 50, and
            // any difference gives 51.
            a = ((q.getMonthNamesSep == i ? 0 : 1) * 1 + 50);
        }
        private static IEnumerable<Microsoft.CodeAnalysis.Diagnostic> PropertiesToTestDecoderExceptionFallbackBuffer(ref int a, ref int b, ref int c, ref Type d, ref object e, ref System.Reflection.MethodInfo f, ref System.Reflection.MethodInfo g, Microsoft.CodeAnalysis.Compilation i)
        {
            // Calls the MethodInfo in f on the compilation i with no arguments. f must therefore
            // be a parameterless instance method that fits i's runtime type. An exception thrown
            // inside it comes back wrapped in TargetInvocationException, and a result of another
            // type fails the cast.
            var j = (IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)f.Invoke(i, null);
            // b is reset to 0 after a successful call; if Invoke or the cast throws, b keeps its
            // previous value.
            b = 0;
            return j;
        }
        private static void setGroupICustomFormatter(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Same mapping as the tree check above, but it reads the access of setWindowTopBr
            // entry i: tree gives 211, any other access gives 212.
            a = (((ac.setWindowTopBr[i].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 211);
        }
        private static void NameClaimTypeDSASignatureDescription(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Only b changes, to 0; every other ref value passes through untouched.
            b = 0;
        }
        private static void COMRedirectionSectionIKeyValuePairEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref(int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref(string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Writes 3 into b like getCultureTypesPublicationOnly, but leaves @as undisposed.
            b = 3;
        }
        private static bool getInvalidHandleClassName(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // A null enumerator in j gives 444 and a present one gives 443, so the following steps
            // can tell whether an enumeration exists before reading from it.
            a = ((j != null ? 0 : 1) * 1 + 443);
            return false;
        }
        private static bool IInternalMessageDateTimeRawInfo(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            // Uses a factor of 2: a is 432 when ContainsNonScriptFiles() is true and 430 when it
            // is false; the result does not depend on the writer f.
            a = (e.ContainsNonScriptFiles() ? 1 : 0) * 2 + 430;
            return false;
        }
        private static void LookForThreadParallelForReplicaTask(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // A remaining entry in w gives 1*-8+230 = 222; once x reaches w.Count, a is 230. An
            // empty list gives 230 at once.
            a = ((x < w.Count ? 1 : 0) * -8 + 230);
        }
        private static void RegisterTrackingHandlergetAuthenticated(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref(int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref(string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Clears three component fields together before writing 317 into a; code that reads
            // them later must allow for null.
            bf.StatusArrayListDebugView = null;
            bf.CopyFromELEMDESC = null;
            bf.ToIntPtrSpacingCombiningMark = null;
            a = 317;
        }
        private static bool setCursorVisibleGetTypeFromHandle(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // Sets the flag m to true and writes 4 into b and 446 into c; the method always
            // returns false.
            bool o = true;
            m = o;
            b = 4; c = 446;
            return false;
        }
        private static bool ReadOnlyLdindI(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, Type e, string f)
        {
            // GetBaseDefinition walks the override chain back to the first declaration. The result
            // is true when d is declared on CodeIDEScriptBase or overrides a method first declared
            // there. A method hidden with new in a derived type is its own base definition and
            // yields false.
            var g = d.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase); b = 0;
            return g;
        }
        private static List<string> TypeContractsAreForEnumAppPath(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref(string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Stores in n an enumerator over the pairs that the helper produces from document i,
            // then writes 104 into a; IsSealedDemand disposes this same n later.
            var t = Microsoft.CodeAnalysis.POLICYNOTIFICATIONPositiveInfinity.NotSetContractHelper.GetCharCountTwoPaths(i).GetEnumerator(); n = t; a = 104;
            return default;
        }
        private static void IContributeObjectSinkServiceSid(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // File.Exists returns false instead of throwing for a null, empty, malformed or
            // unreadable path, so a is 31 only when the file at n exists and is reachable, and 26
            // otherwise.
            a = ((System.IO.File.Exists(n) ? 1 : 0) * 5 + 26);
        }
        private static bool removeReflectionOnlyNamespaceResolveMaxGeneration(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // Reads j.Current into k, so the caller must already have called MoveNext and got
            // true. Then, when ReadWriteSubTreeExternalThreading(e, k) succeeds, a is 440,
            // otherwise 438.
            var o = j.Current; k = o; a = ((i.ReadWriteSubTreeExternalThreading(e, k) ? 1 : 0) * 2 + 438);
            return false;
        }
        private static void setAsISafeArrayUserDefinedSubType(ref int a, ref int b, ref int c, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Shows the script name as the component's message text and writes 0 into b; it
            // ignores every other ref value.
            r.Message = r.ScriptName; b = 0; return;
        }
        private static void IsLetterOrDigitgetUnderlyingField(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref(int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref(string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Each remaining entry at index ac gives 1*-5+365 = 360; once ac reaches the count, a
            // is 365.
            a = ((ac < bf.setWindowTopBr.Count ? 1 : 0) * -5 + 365);
        }
        private static void SafeViewOfFileHandleTKINDCOCLASS(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n, ref GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref(int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref(string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Copies entry x's access into y and maps its integer value: 0, 1 and 2 (item, list,
            // tree) pass through unchanged, and any other value becomes 3. The unsigned cast also
            // turns negatives into large values, so they map to 3. For example, tree gives 2+411 =
            // 413, while 5 gives 5-2*1 = 3 and so 414; -1 also gives 414.
            var bg = k[x].Access; y = bg; int bh = (int)y; a = ((bh - (bh - 3) * ((uint)bh > 2u ? 1 : 0) + 411)); return;
        }
        /// <summary>
        /// Only writes 0 into b and returns; a and c keep whatever the caller passed in.
        /// </summary>
        private static void SetSignatureIsByRef(ref int a, ref int b, ref int c) { b = 0; return; }
    }
}
