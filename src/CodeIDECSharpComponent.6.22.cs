/*
 * Static step helpers for CodeIDECSharpComponent that move state between steps through ref
 * parameters. Each helper writes an integer into a, or into b and c, to pick the step that
 * follows. Most of them return the default of their return type, so the outcome travels through
 * those integers and the other ref arguments. Between them they run a compiled script and keep its
 * return value on the component, draw preview meshes through that value, collect strings into
 * lists, walk syntax parameters and list enumerators, and branch on component fields that may be
 * empty or null. The state they share is the component instance's fields:
 * DateTimeKindSetHandleAsInvalid, TypeLibExporterFlagsgetZone, setSoapActionSilverlight and
 * setSandboxInteropHSTRINGHEADER.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Xml;
using System.Text.Json;
using System.Text.Json.Serialization;
using Rhino;
using Rhino.Geometry;
using Rhino.Collections;
using Rhino.Geometry.Collections;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry.Intersect;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using System.Reflection;
using Grasshopper.Kernel.Types;
using Rhino.Commands;
using Grasshopper.Special;
using System.Threading;
using Grasshopper.GUI.Base;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Collections.Concurrent;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Collections;
using System.Xml.Linq;
using NuGet.Versioning;
using NuGet.Protocol;
using NuGet.Configuration;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Runs the compiled script in g to completion on the calling thread and stores its return
		/// value on the component. It then chooses the next step from whether that value is null.
		/// The bool result is always false.
		/// </summary>
		private static bool PinnedsetSecurityInfrastructure(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
		{
			Script<object> script = g;
			// The token is reset to default(CancellationToken), which can never be cancelled, so
			// nothing can stop the run below through this token.
			m = default(CancellationToken);
			// Reading .Result blocks until the script finishes. If the script throws, the
			// exception arrives wrapped in an AggregateException rather than as the script's own
			// exception type.
			ScriptState<object> state = script.RunAsync(null, null, m).Result;
			n = state;
			// The return value is kept on the component so that the preview steps can later cast
			// it to CodeIDEScriptBase.
			p.DateTimeKindSetHandleAsInvalid = n.ReturnValue;
			int num = ((p.DateTimeKindSetHandleAsInvalid == null) ? 1 : 0);
			// Worked example: a non-null return value gives num 0 and a = 396. A null return value
			// gives num 1 and a = 398.
			a = num * 2 + 396;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Casts the stored script return value to CodeIDEScriptBase and puts the result in d. If
		/// the value is null or of another type, the cast yields null, num is 1 and a = 216. A
		/// successful cast gives a = 215. The bool result is always false.
		/// </summary>
		private static bool setXCertificateSetAttributes(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
		{
			d = e.DateTimeKindSetHandleAsInvalid as CodeIDEScriptBase;
			int num = ((d == null) ? 1 : 0);
			a = num * 1 + 215;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Passes string i to the component's ThreadPoolDequeueWorkSortedList, then sets b = 4 and
		/// c = 431. It leaves a untouched and ignores the other arguments.
		/// </summary>
		private static void ShutdownIsOneWay(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
		{
			l.ThreadPoolDequeueWorkSortedList(i);
			b = 4;
			c = 431;
		}

		/// <summary>
		/// Forwards the preview arguments to the script object so that it draws its meshes. d must
		/// already hold the cast script object, because a null d throws NullReferenceException
		/// here. Unlike the two casting steps with the same signature, this step returns true, and
		/// it sets b = 0.
		/// </summary>
		private static bool IListWrapperEnumWrapperCryptoConfig(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
		{
			d.DrawViewportMeshes(f);
			bool result = true;
			b = 0;
			return result;
		}

		/// <summary>
		/// Branches on the component's setSandboxInteropHSTRINGHEADER string. A null or empty value
		/// gives num 1 and a = 174. Any other text gives a = 173.
		/// </summary>
		private static void AccountCertAdminsSidCompatibilitySwitches(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
		{
			int num = ((string.IsNullOrEmpty(ac.setSandboxInteropHSTRINGHEADER)) ? 1 : 0);
			a = num * 1 + 173;
		}

		/// <summary>
		/// Reads none of its arguments. It only sets b = 4 and c = 418 and returns false.
		/// </summary>
		private static bool RemoteLogonIdSidEtwSelfDescribingEventFormat(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref global::GhostWriter.Properties.BgeSIsSecured.DecrementReferenceCountContextID i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
		{
			b = 4;
			c = 418;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Appends p to list l, then sets a = 254. l must be non-null. A List&lt;string&gt; keeps
		/// duplicates and null entries, so repeated values are added again. The string result is
		/// always null.
		/// </summary>
		private static string EnvironmentWriterSeqNum(ref int a, ref int b, ref int c, Exception d, ref NoOptimizationAnnotation e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
		{
			l.Add(p);
			a = 254;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Checks whether enumerator o also implements IDisposable and keeps that reference in s
		/// for a later disposal step.
		/// </summary>
		private static void NullTextReaderHighest(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
		{
			IDisposable disposable = o as IDisposable;
			s = disposable;
			// The as cast yields null when o is null or not disposable; then num is 1 and a = 465.
			// Otherwise a = 464.
			int num = ((s == null) ? 1 : 0);
			a = num * 1 + 464;
		}

		/// <summary>
		/// Same shape as the step that appends p to l, but this one appends v to list t and sets a
		/// = 272. t must be non-null. The string result is always null.
		/// </summary>
		private static string getDescriptionDescriptionMetadataEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref NoOptimizationAnnotation e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
		{
			t.Add(v);
			a = 272;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Takes the parameter list of method declaration n and stores an enumerator over it in s,
		/// ready for a loop step, then sets a = 166. n must be non-null. The returned list is
		/// always null.
		/// </summary>
		private static List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> AddHoursGetTypeAndMethodNameFromSoapAction(ref int a, ref int b, ref int c, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
		{
			r = n.ParameterList.Parameters;
			SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = r.GetEnumerator();
			s = enumerator;
			a = 166;
			List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default(List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>);
			return result;
		}

		/// <summary>
		/// Maps flag m to the next step: true gives a = 139 and false gives a = 138. The bool
		/// result is always false.
		/// </summary>
		private static bool MyComputerLongPathFile(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
		{
			int num = ((m) ? 1 : 0);
			a = num * 1 + 138;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Only sets b = 4 and reads none of its arguments.
		/// </summary>
		private static void getImpersonationLevelfullPath(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
		{
			b = 4;
		}

		/// <summary>
		/// Returns flag l as its result, so here the bool carries meaning, unlike in the sibling
		/// script-running steps. It also sets b = 0.
		/// </summary>
		private static bool PrinterSendTo(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
		{
			bool result = l;
			b = 0;
			return result;
		}

		/// <summary>
		/// Only sets b = 3 and returns a null list.
		/// </summary>
		private static List<string> VersioningHelperModuleRef(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			b = 3;
			List<string> result = default(List<string>);
			return result;
		}

		/// <summary>
		/// Stores in l the file location of the assembly that defines Rhino's Curve type, then sets
		/// a = 93. The returned list is always null.
		/// </summary>
		private static List<string> CanResumeThrowOnUnmappableCharUseAssem(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			string location = typeof(Curve).Assembly.Location;
			l = location;
			a = 93;
			List<string> result = default(List<string>);
			return result;
		}

		/// <summary>
		/// Branches on the component's TypeLibExporterFlagsgetZone string. A null or empty value
		/// gives num 1 and a = 392. Any other text gives a = 390.
		/// </summary>
		private static bool getInvocationListSetSymCustomAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
		{
			int num = ((string.IsNullOrEmpty(p.TypeLibExporterFlagsgetZone)) ? 1 : 0);
			a = num * 2 + 390;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Compares TypeLibExporterFlagsgetZone with a string built from a zero-length char array,
		/// and keeps that array in d.
		/// </summary>
		private static void setCurrentDirectoryBindableIterableToEnumerableAdapter(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
		{
			string typeLibExporterFlagsgetZone = e.TypeLibExporterFlagsgetZone;
			char[] array = new char[0];
			object obj = array;
			d = obj;
			// Only a value equal to that string gives num 1 and a = 46. Anything else gives a =
			// 45, including null, because null is not equal to a constructed string. This differs
			// from the IsNullOrEmpty checks in other steps.
			int num = ((typeLibExporterFlagsgetZone != new string(array)) ? 0 : 1);
			a = num * 1 + 45;
		}

		/// <summary>
		/// Uses the ref int i as an index into setSoapActionSilverlight and checks that parameter's
		/// access mode. i must be in range, or the indexer throws.
		/// </summary>
		private static void IsAllocatedgetIsIn(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
		{
			// Subtracting 1 and then multiplying by -1 inverts the flag. Tree access gives num 0
			// and a = 184. Item or list access gives num 1 and a = 185.
			int num = (((ac.setSoapActionSilverlight[i].Access == GH_ParamAccess.tree) ? 1 : 0) - 1) * -1;
			a = num * 1 + 184;
		}

		/// <summary>
		/// Disposes the enumerator m over the parameter-entry list and sets b = 4. m must not be
		/// advanced after this point.
		/// </summary>
		private static void getRootDirectoryNumDatesep(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
		{
			m.Dispose();
			b = 4;
		}

		/// <summary>
		/// Only sets a = 111 and returns a null list.
		/// </summary>
		private static List<string> getAllLocalFilesSyncProcessMessage(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			a = 111;
			List<string> result = default(List<string>);
			return result;
		}

		/// <summary>
		/// Performs the same cast of the stored script value into d as the other casting step, but
		/// chooses a = 219 on success and a = 220 when the value is null or of another type. The
		/// bool result is always false.
		/// </summary>
		private static bool ControllerCommandGetStream(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
		{
			d = e.DateTimeKindSetHandleAsInvalid as CodeIDEScriptBase;
			int num = ((d == null) ? 1 : 0);
			a = num * 1 + 219;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Advances enumerator r and turns the outcome into the next step. If there is a next
		/// element, num is -2 and a = 258. At the end of the list, a = 260.
		/// </summary>
		private static string getClaimsPrincipalSelectorIsolatedStorageFilePermission(ref int a, ref int b, ref int c, Exception d, ref NoOptimizationAnnotation e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
		{
			// A List<string> enumerator throws InvalidOperationException here if its list was
			// changed after the enumerator was created.
			int num = ((r.MoveNext() ? 1 : 0) * -2);
			a = num + 260;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Ignores d, e and f. It returns false and sets b = 0.
		/// </summary>
		private static bool BinaryHeaderEnumAppDomainPauseManager(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
		{
			bool result = false;
			b = 0;
			return result;
		}

		/// <summary>
		/// Only sets a = 293.
		/// </summary>
		private static void CancellationPendingRawDefaultValue(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
		{
			a = 293;
		}

		/// <summary>
		/// Only sets b = 0.
		/// </summary>
		private static void NSRethrow(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
		{
			b = 0;
		}

		/// <summary>
		/// Branches on whether enumerator ap exists: a non-null ap gives a = 361 and a null one
		/// gives a = 362.
		/// </summary>
		private static void setIVFileCodeGroup(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
		{
			int num = ((ap != null) ? 0 : 1);
			a = num * 1 + 361;
		}

		/// <summary>
		/// Starts an enumeration over list k and keeps the enumerator in m for the loop steps, then
		/// sets a = 297. k must be non-null.
		/// </summary>
		private static void DeploymentNativeRVA(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
		{
			List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator enumerator = k.GetEnumerator();
			m = enumerator;
			a = 297;
		}

		/// <summary>
		/// Uses the same zero-length-array comparison as the zone check, but on string n, and keeps
		/// the array in f.
		/// </summary>
		private static void setLengthgetStackBehaviourPush(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
		{
			string text = n;
			char[] array = new char[0];
			object obj = array;
			f = obj;
			// A value equal to the constructed string gives num 1 and a = 71. Any other value,
			// null included, gives a = 69.
			int num = ((text != new string(array)) ? 0 : 1);
			a = num * 2 + 69;
		}

		/// <summary>
		/// Refreshes the component's parameter list from ParseScriptParams and stores it in
		/// setSoapActionSilverlight. It then passes the script file path through
		/// EndOfLineSectionName and stores the resulting text in e. Finally it sets b = 5 and c =
		/// 286.
		/// </summary>
		private static void getWrapperBlt(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref global::GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
		{
			bf.setSoapActionSilverlight = bf.ParseScriptParams();
			string text = bf.EndOfLineSectionName(bf.GetScriptFilePath());
			e = text;
			b = 5;
			c = 286;
		}
	}
}
