/*
 * Provides single-step helpers for the C# script component. Each static method gets the caller's
 * locals by reference, does one small piece of work (a test, an assignment, a call on the
 * component or the file system) and writes its outcome back into those locals. Most write the next
 * step number into a; others set b, or b and c together, to values the caller reads once the
 * helper returns. Shared state lives only in the ref locals and in the component instance passed
 * last, so every helper depends on the caller having already set what it reads, such as an
 * enumerator's position, a list or an index. The steps cover reading stored data through the base
 * class, locating the script folder and files, walking parameter and string lists, and posting
 * error messages.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Text.Json;
using System.Xml;
using System.IO.Compression;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Rhino.NodeInCode;
using GH_IO.Serialization;
using Rhino.Runtime;
using System.Collections;
using System.Xml.Linq;
using GhostWriter.src.GetNativeDataSizeLazyCancellation;

namespace GhostWriter
{
    /// <summary>
    /// C#-specific code ide component with C#-specific implementation
    /// </summary>
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
		/// <summary>
		/// Sets b to 1 and returns null, the default for List&lt;string&gt;; none of its other
		/// arguments are read or written.
		/// </summary>
		private static List<string> StrongNameGetPublicKeysetXmlFieldOrder(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			// 1 is the only value written here; the caller decides what it means.
			b = 1;
			return default;
		}
		/// <summary>
		/// Sets b to 2 and leaves every other argument untouched.
		/// </summary>
		private static void ShortInlineBrTargetArgumentOutOfRangeSmallCapacity(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
		{
			b = 2;
		}
		/// <summary>
		/// Advances the caller's List&lt;string&gt; enumerator j. It is passed by ref because
		/// List&lt;T&gt;.Enumerator is a struct, and a copy would move without the caller's copy
		/// moving. If an item remains, a becomes 246; once the list is exhausted, a becomes 262. An
		/// empty list goes to 262 on the first call.
		/// </summary>
		private static string getStartResolveSignature(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
		{
			a = j.MoveNext() ? 246 : 262;
			return default;
		}
		private static void CTSLdcIM(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> i, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> j, ref string k, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator l, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf m, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
		{
			// The membership test uses the component's ConsoleCancelEventHandlerNULLCUSTOM
			// collection with ar as the key. If ar is present, a becomes 355; if absent, 353.
			a = be.ConsoleCancelEventHandlerNULLCUSTOM.Contains(ar) ? 355 : 353;
		}
		/// <summary>
		/// Reports an error on the component, then hands control back by setting b and c.
		/// </summary>
		private static void getDelaySignConfiguredTaskAwaitable(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
		{
			// AddRuntimeMessage attaches the component's IMembershipConditionZAP text as an
			// Error-level message. Grasshopper shows such messages on the component.
			ab.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ab.IMembershipConditionZAP);
			// b and c are set only after the message is posted, so the caller sees the error
			// already recorded when it reads 4 and 236.
			b = 4;
			c = 236;
		}
		/// <summary>
		/// Copies symbol p into q, moves to step 126 and returns false, the default for bool.
		/// </summary>
		private static bool AddOvfsetPolicyStatement(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
		{
			q = p;
			a = 126;
			return default;
		}
		private static bool SecureStringToBSTRSoapAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
		{
			
			// Clears flag h before handing back b = 4 and c = 22. The method's own return value is
			// always false.
			h = false;
			b = 4;
			c = 22;
			return default;
		}
		private static void ConfigTreeParserSpinLock(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> i, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> j, ref string k, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator l, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf m, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
		{
			// Loop bound check over list j using index aa. For example, with j.Count 3, an aa of 2
			// gives 327 and an aa of 3 gives 329. An empty list goes straight to 329.
			a = aa < j.Count ? 327 : 329;
		}
		/// <summary>
		/// Resets two counters and moves on.
		/// </summary>
		private static void ParseExactLimitExceeded(ref int a, ref int b, ref int c, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
		{
			// l is set to 0 and m to its default, also 0, so whatever step 193 does starts from
			// zero for both.
			l = 0;
			m = default;
			a = 193;
		}
		/// <summary>
		/// Hands the reader to the base class's Read through the helper and returns its result. b is zeroed so the
		/// caller's loop ends normally after this call.
		/// </summary>
		private static bool AddFieldKeyInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref System.Threading.CancellationToken h, ref ImmutableArray<Diagnostic> i, ref string j, ref bool k, ref ScriptState<object> l, ref MethodInfo m, CodeIDECSharpComponent n, GH_IReader o)
		{
			var result = n.ReadThroughBase(o);
			b = default;
			return result;
		}
		/// <summary>
		/// A static helper cannot use base access, so this instance method wraps base.Read. That
		/// gives the static AddFieldKeyInfo a way to reach the base class's Read on the component
		/// it was given.
		/// </summary>
		private bool ReadThroughBase(GH_IReader reader)
		{
			return base.Read(reader);
		}
		private static void StackBasedReturnMessageGetAllVarCustData(ref int a, ref int b, ref int c, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
		{
			// Arithmetic step choice. When the component has more output parameters than e holds,
			// the condition yields 1, and 1 * -2 + 174 = 172. Otherwise it yields 0, giving 174.
			// For example, 3 outputs against an e of 2 items gives 172, and equal counts give 174.
			a = (q.Params.Output.Count > e.Count ? 1 : 0) * -2 + 174;
		}
		private static List<string> setActivationArgumentsgetWrappedObject(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			// Reads the current pair from tuple enumerator n. The caller must already have
			// advanced n with MoveNext, since Current is not defined before the first MoveNext or
			// after the end.
			o = n.Current;
			// Both tuple items go to CallElementInitialCount, and its result is kept in p for the
			// caller.
			p = processorCountEnvironmentPermission.AuthorizationDecisionToEventKeywords.CallElementInitialCount(o.Item1, o.Item2);
			// A null result from the call selects 108, and any other result selects 106.
			a = p is null ? 108 : 106;
			return default;
		}
		private static void ConfigurationFileUnsafeNativeMethods(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> i, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> j, ref string k, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator l, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf m, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
		{
			// Only b is written, zeroing it; everything else stays as the caller left it.
			b = default;
		}
		private static void COMServerRuntimeVersiongetChars(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
		{
			// Sets flag m, which EVENTACTIVITYCTRLCREATEIDJmp later tests to choose between 465
			// and 464. The next step here is 459.
			m = true;
			a = 459;
		}
		private static void getObjectTypegetMembershipCondition(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> i, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> j, ref string k, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator l, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf m, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
		{
			// Passes ba to the component's setKeyPasswordWINFILEATTRIBUTEDATA. Then b = 4 and c =
			// 380 are returned to the caller, in that order after the call.
			be.setKeyPasswordWINFILEATTRIBUTEDATA(ba);
			b = 4;
			c = 380;
		}
		private static bool GetBytesPKCSMaskGenerationMethod(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
		{
			// Flag l decides the branch. False selects 128 and true selects 130. The return value
			// is always false.
			a = !l ?  128 : 130;
			return default;
		}
		private static void RuntimeAssemblyUniqueKeyContainerName(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
		{
			// Path o is checked on disk. A missing file selects 34, and an existing file selects
			// 35. File.Exists also returns false for a null or empty path or when access is
			// denied, so those cases take 34 as well.
			a = !File.Exists(o) ? 34 : 35;
		}
		private static void EVENTACTIVITYCTRLCREATEIDJmp(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
		{
			// Reads the flag set by COMServerRuntimeVersiongetChars. Set selects 465, clear
			// selects 464.
			a = m ? 465 : 464;
		}
		/// <summary>
		/// Does nothing but zero b, so the caller's step loop can finish.
		/// </summary>
		private static void FromMillisecondsTimeout(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
		{
			b = default;
			return;
		}
		private static string BaseChannelWithPropertiesNativeVersionInfo(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
		{
            // The component's script folder path is fetched first. b is zeroed only after this
            // succeeds, so if the call throws, b keeps its earlier value.
            var lookupType = e.GetScriptFolderPath();
            b = default;
			return lookupType;
		}
		private static void TNNtTokenSandBoxInert(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
		{
			// The branch here is the opposite of RuntimeAssemblyUniqueKeyContainerName: an
			// existing file at r selects 41, and a missing one selects 40. Null or empty paths
			// count as missing.
			a = File.Exists(r) ? 41 : 40;
		}
		private static void ReplaceAllUseNetCoreTimer(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
		{
			// d is replaced with an empty char array, dropping whatever object it held before.
			d = new char[]{};
            // t is compared by value with a string built from zero characters. An equal value
            // selects 29, and anything else selects 28. A null t is not equal under string ==, so
            // null also goes to 28.
            a = (t == new string(System.Array.Empty<char>())) ? 29 : 28;
		}
		private static string FileImportPathLdargaS(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
		{
			// Pre-increments index n before the bound test. For example, with m.Length 2, an n of
			// 0 becomes 1 and selects 247, while an n of 1 becomes 2 and selects 253.
			++n;
			a = n < m.Length ? 247 : 253;
			return default;
		}
		private static string VTLPSTRLog(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
		{
			// Like ReplaceAllUseNetCoreTimer, this first replaces d with an empty char array.
			d = new char[] {};
			// The component's CompilationRelaxationswFuncFlags is compared with a zero-length
			// string. Any other value, null included, selects 7, and an equal one selects 8.
			a = f.CompilationRelaxationswFuncFlags != new string(Array.Empty<char>()) ? 7 : 8;
			return default;
		}
		private static string CheckValueWritePermissionWriteLineAsync(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
		{
			// The double negation reduces to a simple rule: if l has at least one item, a becomes
			// 260, and if l is empty, 261.
			a = !((l.Count > 0 ? 1 : 0) == 1) ? 261 : 260;
			return default;
		}
		private static List<string> SoapFaultGetNativeDataSize(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			// Guards against a null enumerator i. Null selects 102 and a live enumerator selects
			// 101, so i is checked before any MoveNext call.
			a = i is null ? 102 : 101;
			return default;
		}
		private static string ApartmentStateAssemblyFullName(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
		{
			// Disposes the caller's enumerator q through the ref, so the caller's own struct is
			// the one released. Then b is set to 3 and null is returned.
			q.Dispose();
			b = 3;
			return default;
		}
		private static void WSTRBufferMarshalerDescriptionMetadataProduct(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
		{
			// Compares the component's getCharSetsetMethodName with h using string value equality.
			// A match selects 50, and no match selects 51.
			a = (q.getCharSetsetMethodName == h ? 50 : 51);
		}
		private static void BaseChannelObjectWithPropertiesIWinRTClassActivator(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> i, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> j, ref string k, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator l, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf m, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
		{
			// Indexes list i with q, so q must already lie between 0 and i.Count - 1. Otherwise
			// the list indexer throws ArgumentOutOfRangeException. Tree access selects 312, and
			// item or list access selects 315.
			a = i[q].Access == GH_ParamAccess.tree ? 312 : 315;
		}
		private static bool TaskContinuationTailcall(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
		{
			// Stores the component's script folder path in e, so the caller keeps it for the steps
			// that follow.
			e = k.GetScriptFolderPath();
			// An existing folder selects 15, and a missing folder selects 14. Directory.Exists
			// returns false for a null or empty path, so those also go to 14. The method's return
			// value is always false.
			a = Directory.Exists(e) ? 15 : 14;
			return default;
		}
	}  
}
