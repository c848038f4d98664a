namespace GhostWriter
{
    #region Usings
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Attributes;
    using Grasshopper.Kernel.Data;
    using Grasshopper.Kernel.Parameters;
    using Grasshopper.Kernel.Types;
    using Grasshopper.GUI;
    using Grasshopper.Plugin;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text.Json;
    using System.Xml;
    using System.Xml.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Reflection.Metadata;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing.Imaging;
    using System.Linq.Expressions;
    using Rhino;
    using Rhino.Geometry;
    using Rhino.Runtime;
    using Rhino.DocObjects;
    using Rhino.Geometry.Collections;
    using Grasshopper.GUI.Canvas;
    using Grasshopper.GUI.HTMLEditor;
    using Rhino.FileIO;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Linq;

#if NET7_0
    using System.Text.Json.Serialization; 
#endif
#if CS7
    using System.Text.Json;
    using System.Text.Json.Serialization;
#endif
    using System.ComponentModel.Design;
    using GhostWriter.src.UnmanagedMemoryAccessorURL;
    using System.Resources;
    using System.Xml.Serialization;

    using Microsoft.CodeAnalysis;
    using Microsoft.CodeAnalysis.CSharp.Syntax;
    using Microsoft.CodeAnalysis.Scripting;
    using Microsoft.CodeAnalysis.CSharp.Scripting;        
#endregion Usings
    
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static string ResourceTypeCodeStreamWrapper(ref int state, ref int exit, ref int target, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] items, ref int index, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            int next = index + 1;
            index = next;
            int num = (next < items.Length ? 1 : 0) * -6 + 276;
            state = num;
            string result = default(string);
            return result;
        }
        private static List<AppendObjmodel> setDayNamesInitializeSharedContext(ref int state, ref int exit, ref int target, ref List<AppendObjmodel> parameters, ref string scriptFilePath, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent component)
        {
            List<AppendObjmodel> list = (parameters = new List<AppendObjmodel>());
            string filePath = (scriptFilePath = component.GetScriptFilePath());
            int num = (File.Exists(scriptFilePath) ? 1 : 0) * 1 + 147;
            state = num;
            List<AppendObjmodel> result = default(List<AppendObjmodel>);
            return result;
        }
        private static bool getCheckIdgetTrackResurrection(ref int state, ref int exit, ref int target, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            state = 132;
            bool result = default(bool);
            return result;
        }
        private static void setControlEvidencegetWrappedObject(ref int state, ref int exit, ref int target, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            exit = 0;
        }
        private static void CreateIdentityPermissionNP(ref int state, ref int exit, ref int target, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string scriptBaseLocation, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            int num = ((scriptBaseLocation = location) == null ? 1 : 0) * 3 + 66;
            state = num;
        }
        private static void IMessageCtrlCulture(ref int state, ref int exit, ref int target, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref System.Exception x, CodeIDECSharpComponent y)
        {
            exit = 6;
            target = 475;
        }
        private static void WindowsSubAuthoritySingle(ref int state, ref int exit, ref int target, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            exit = 4;
            target = 236;
        }
        private static void UnmarshaledObjectDelete(ref int state, ref int exit, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            exit = 0;
        }
        private static void getDateEndOffset(ref int state, ref int exit, ref int target, ref object d, CodeIDECSharpComponent e)
        {
            exit = 0;
        }
        private static void SetHandleAsInvalidCompilerMarshalOverride(ref int state, ref int exit, ref int target, Exception d, ref string e, ref Exception f, ref object buffer, ref bool h, ref List<AppendObjmodel> firstMatches, ref List<AppendObjmodel> secondMatches, ref string emptyText, ref List<AppendObjmodel>.Enumerator firstEnumerator, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            List<AppendObjmodel> firstList = (firstMatches = component.GetMachineStoreForAssemblysetAsUint.FindAll(BackupTaskToApm.GetTypeCompEnterpriseControllersSid.DQgetThreadState));
            List<AppendObjmodel> secondList = (secondMatches = component.GetMachineStoreForAssemblysetAsUint.FindAll(BackupTaskToApm.GetTypeCompEnterpriseControllersSid.OpenTextsetHostEvidence));
            char[] array = new char[0];
            object obj = (buffer = array);
            string text = (emptyText = new string(array));
            List<AppendObjmodel>.Enumerator enumerator = (firstEnumerator = firstMatches.GetEnumerator());
            state = 293;
        }
        private static bool ReportEventSafeLsaLogonProcessHandle(ref int state, ref int exit, ref int target, Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            state = 16;
            bool result = default(bool);
            return result;
        }
        private static void AttributesDSACspObject(ref int state, ref int exit, ref int target, ref List<AppendObjmodel> d, ref List<AppendObjmodel> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int index, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent component)
        {
            int num = (index < component.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -9 + 194;
            state = num;
        }
        private static List<string> InteropXmlElementEntrySystemThreadingTasksFutureDebugView(ref int state, ref int exit, ref int target, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string assemblyPath, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            int num = ((!File.Exists(assemblyPath)) ? 1 : 0) * 3 + 94;
            state = num;
            List<string> result = default(List<string>);
            return result;
        }
        private static List<string> getdefaultPermissionSetIDEncrypted(ref int state, ref int exit, ref int target, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string assemblyPath, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            string location = typeof(GH_Component).Assembly.Location;
            (assemblyPath) = location;
            state = 91;
            List<string> result = default(List<string>);
            return result;
        }
        private static void NotifyEventCallbackGetRootElement(ref int state, ref int exit, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string item, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            component.LegalKeySizesOPTIL.Add(item);
            state = 371;
        }
        private static void SetBindOptionsToBaseTransform(ref int state, ref int exit, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> secondMatches, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int index, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            int num = (index < secondMatches.Count ? 1 : 0) * -2 + 334;
            state = num;
        }
        private static void getIsFlowSuppressedAbbreviatedMonthNames(ref int state, ref int exit, ref int target, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
        {
            ((GH_ActiveObject)component).AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.SafeCspHashHandlesetLastAccessTime);
            exit = 0;
        }
        private static void InitobjAclRevision(ref int state, ref int exit, ref int target, Exception d, ref object e, ref string f, ref string expectedText, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode node, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            int num = (string.Equals(node.InnerText, expectedText, StringComparison.OrdinalIgnoreCase) ? 0 : 1) * 1 + 462;
            state = num;
        }
        private static bool RuntimeTypeCacheObjectString(ref int state, ref int exit, ref int target, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            Microsoft.CodeAnalysis.CSharp.Syntax.BaseListSyntax baseList = ((BaseTypeDeclarationSyntax)classDeclaration).BaseList;
            int num = (((baseList == null) ? false : baseList.Types.Any(BackupTaskToApm.GetTypeCompEnterpriseControllersSid.SynchronizationgetDemandedResources)) ? 0 : 1) * 1 + 129;
            state = num;
            bool result = default(bool);
            return result;
        }
        private static void FileAssociationEntryGetDrives(ref int state, ref int exit, ref int target, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent component)
        {
            component.PinvokeImplOpenWrite = null;
            component.FullyQualifiedNameMaxValue = null;
            component.SafeCspHashHandlesetLastAccessTime = null;
            state = 292;
        }
    }
}
