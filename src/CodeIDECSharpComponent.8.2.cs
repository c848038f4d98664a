/*
 * Holds static step helpers of the C# script component; each takes many ref parameters, changes
 * only a few, and writes an integer into a (in places b and c) picked by a condition such as a
 * file existing, a set holding an extension, a string being empty, or an index staying below a
 * count. The steps walk a method declaration's parameters, check files, draw viewport meshes
 * through the script instance, invoke a stored MethodInfo with input and output arrays, write each
 * output tree back through IGH_DataAccess, and record an error that drops the stored script state.
 * State passed between steps lives in the caller's ref locals and on the component instance given
 * as the last argument.
 */
using System.Linq;
using System.Xml;
using Eto.Drawing;
using Eto.Forms;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using static GhostWriter.ScriptEditorComponent;
using System;
using Grasshopper.Kernel.Attributes;
using System.IO;
using System.Windows.Forms;
using System.Text.Json;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Threading;
using static GhostWriter.CodeIDEBaseComponent;

namespace GhostWriter
{
    using File = System.IO.File;
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the parameter list of the method declaration t, keeps it in ak and a fresh
        /// enumerator over it in al, so that later code holding these refs can walk the parameters
        /// one at a time. It sets a to 179 and returns null, because the list result is left at
        /// default. A null t, or one whose ParameterList is null, throws NullReferenceException
        /// here before any ref is written.
        /// </summary>
        private static List<ParamInfo> StringTypeInfoExceptionState(ref int a,ref int b,ref int c,ref List<ParamInfo> d,ref string e,ref string[] f,ref object g,ref System.Threading.CancellationToken i,ref Microsoft.CodeAnalysis.SyntaxTree m,ref Microsoft.CodeAnalysis.SyntaxNode p,ref Microsoft.CodeAnalysis.MetadataReferenceProperties r,ref Microsoft.CodeAnalysis.SemanticModel s,ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax t,ref Dictionary<string,string> x,ref string y,ref System.Xml.Linq.XDocument aj,ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> ak,ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator al,ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax am,ref Microsoft.CodeAnalysis.SyntaxToken an,ref string ao,ref Microsoft.CodeAnalysis.ITypeSymbol ap,ref Grasshopper.Kernel.GH_ParamAccess aq,ref Microsoft.CodeAnalysis.INamedTypeSymbol ar,ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> @as,ref bool at,ref string au,ref bool av,ref bool aw,CodeIDECSharpComponent ax)
        {Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> ay=t.ParameterList.Parameters;ak=ay;Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator az= ak.GetEnumerator();al=az;a=179;List<ParamInfo>ba=default;return ba;}
        /// <summary>
        /// Returns the COMServerEntryFieldIdGetShortestDayName field of component f unchanged and
        /// sets b to 0; the other refs are left as they were.
        /// </summary>
        private static string WindowLeftgetRegisteredChannels(ref int a,ref int b,ref int c,ref object d,ref string e,CodeIDECSharpComponent f)
        {string g=f.COMServerEntryFieldIdGetShortestDayName;b=0;return g;}
        /// <summary>
        /// Only sets a to 77; the exception d, the enumerator p and every other ref pass through
        /// untouched.
        /// </summary>
        private static void IsCanceledCryptoStream(ref int a,ref int b,ref int c,Exception d,ref string e,ref object f,ref string g,ref string i,ref CancellationToken m,ref IEnumerator<KeyValuePair<string,string>> p,ref KeyValuePair<string,string> r,ref string s,ref string t,ref string x,ref string y,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj,CodeIDECSharpComponent ak){a=77;}
        /// <summary>
        /// Sets b to 3 and c to 280 and returns null; none of the list, set or enumerator refs are
        /// read or changed.
        /// </summary>
        private static string ReadToEndAsyncdgetActivationArguments(ref int a,ref int b,ref int c,Exception d,ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult e,ref object f,ref string g,ref HashSet<string> i,ref List<string> m,ref List<string>.Enumerator p,ref List<string> r,ref List<string> s,ref string[] t,ref int x,ref string y,ref string aj,ref List<string>.Enumerator ak,ref string al,ref List<string> am,ref List<string> an,ref string ao,ref string ap,ref string aq,ref List<string> ar,string @as)
        {   b=  3; c=  280;string at=default;return at;}
        /// <summary>
        /// Tests whether the path held in al names an existing file and writes 47 into a when it
        /// does, 46 when it does not. File.Exists returns false rather than throwing for null,
        /// empty or malformed paths, so a bad al still lands on 46.
        /// </summary>
        private static void getHasShutdownStartedIListWrapperEnumWrapper(ref int a,ref int b,ref int c,ref object d,ref string e,ref string f,ref string g,ref string i,ref string m,ref string p,ref string r,ref string s,ref string t,ref string x,ref string y,ref string aj,ref string ak,ref string al,ref string am,ref string an,ref string ao,ref string ap,ref string aq,ref string ar,ref string @as,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at,ref string au,ref System.Guid av,ref string aw,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ax,ref string ay,ref string az,ref string ba,string bb, string bc, CodeIDECSharpComponent bd){int be= (File.Exists( al)?1:0)*1+46;a=be;}
        /// <summary>
        /// Calls DrawViewportMeshes on the script instance d with the preview arguments f, then
        /// sets b to 0 and returns true. d must already be set, as
        /// RemotingCachedDataPrincipalPolicy does; a null d throws NullReferenceException before b
        /// is touched.
        /// </summary>
        private static bool DeclareLocalgetKey(ref int a,ref int b,ref int c,ref CodeIDEScriptBase d,CodeIDECSharpComponent e,Grasshopper.Kernel.IGH_PreviewArgs f)
        {d.DrawViewportMeshes(f);bool g=true;b=0;return g;}
        /// <summary>
        /// Takes the extension of path p, dot included, into r, and sets a to 426 when set g holds
        /// that extension, 425 otherwise. For p = "lib/helper.cs", r becomes ".cs". Matching
        /// follows whatever comparer g was built with, so case handling depends on where the set
        /// was made. Always returns false.
        /// </summary>
        private static bool EncoderFallbackExceptionAtNotation(ref int a,ref int b,ref int c,Exception d,ref string e,ref object f,ref HashSet<string> g,ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i,ref IEnumerator<string> m,ref string p,ref string r,ref bool s,CodeIDECSharpComponent t)
        {string x=  System.IO.Path.GetExtension(p);r=x;int y= (g.Contains(r )?1:0)*1+425;a=y;bool aj=default;return aj;}
        /// <summary>
        /// Builds a getmessageRaiseMethod with the argument -2, hands it the component d through
        /// its getFirstDayOfWeekgetTotalHours field, sets b to 0 and returns that object as the
        /// string sequence. What the sequence yields is decided by getmessageRaiseMethod, not here.
        /// </summary>
        private static IEnumerable<string> FormatUIntEnumerateSubKeys(ref int a,ref int b,ref int c,CodeIDECSharpComponent d){getmessageRaiseMethod e= new getmessageRaiseMethod(-2);e.getFirstDayOfWeekgetTotalHours=d;b=0;
            return e;
        }
        /// <summary>
        /// Checks whether the component's ReadSubTreeTrimCheck text is null or empty and writes 204
        /// into a when it is, 203 when it holds text. IsJitIntrinsicgetInformationalVersion stores
        /// its error message in that field, so after it runs with a non-empty message this step
        /// yields 203.
        /// </summary>
        private static void MarshalAsAttributeSiteMembershipCondition(ref int a,ref int b,ref int c,Exception d,ref object e,ref object[] f,ref object[] g,ref int i,ref int m,ref object p,ref Type r,ref object s,ref System.Reflection.MethodInfo t,ref object[] x,ref System.Reflection.MethodInfo y,ref object aj,ref Type ak,ref object al,ref System.Reflection.MethodInfo am,ref object[] an,ref object[] ao,ref List<ParamInfo> ap,ref int aq,ref int ar,ref GH_ParamAccess @as,ref System.Reflection.TargetInvocationException at,ref Exception au,CodeIDECSharpComponent av, Grasshopper.Kernel.IGH_DataAccess aw){int ax= (string.IsNullOrEmpty(av.ReadSubTreeTrimCheck)?1:0)*1+203;a=ax;}
        /// <summary>
        /// Writes element ar of the output array f as a data tree into output slot ar of aw, then
        /// advances both counters aq and ar by one. f[ar] must be an IGH_DataTree; any other
        /// non-null value throws InvalidCastException, and an ar past the end of f throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static void removeResourceResolvegetOptions(ref int a,ref int b,ref int c,Exception d,ref object e,ref object[] f,ref object[] g,ref int i,ref int m,ref object p,ref Type r,ref object s,ref System.Reflection.MethodInfo t,ref object[] x,ref System.Reflection.MethodInfo y,ref object aj,ref Type ak,ref object al,ref System.Reflection.MethodInfo am,ref object[] an,ref object[] ao,ref List<ParamInfo> ap,ref int aq,ref int ar,ref GH_ParamAccess @as,ref System.Reflection.TargetInvocationException at,ref Exception au,CodeIDECSharpComponent av,Grasshopper.Kernel.IGH_DataAccess aw)
        {   aw.SetDataTree(ar, (Grasshopper.Kernel.Data.IGH_DataTree)f[ar]);
            
            {int ax= aq+1;aq=ax;}
            
            {int ay= ar+1;ar=ay;}
            // aq counts against the filtered parameter list ap: a is 208 while aq is still below
            // ap.Count and 216 once the list is used up. With two outputs, aq goes 0 to 1 giving
            // 208, then 1 to 2 giving 216.
            int az= (aq<ap.Count?1:0)*-8+216;a=az;}
        /// <summary>
        /// Only sets a to 306; all other refs, including the compile and script state ones, are
        /// left alone.
        /// </summary>
        private static void LcidVARPERINSTANCE(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool i,ref List<ParamInfo> m,ref List<ParamInfo> p,ref string r,ref List<ParamInfo>.Enumerator s,ref ParamInfo t,ref ParamInfo x,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref string aj,ref int ak,ref string al,ref string am,ref string an,ref string ao,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar,ref string @as,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av,ref string aw,ref int ax,ref Grasshopper.Kernel.GH_ParamAccess ay,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba,ref string bb,ref int bc,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd,ref string be,ref int bf,ref System.Collections.Generic.List<string> bg,ref System.Collections.Generic.List<string> bh,ref string[] bi,ref int bj,ref string bk,ref string bl,ref string bm,ref string bn,ref ValueTuple<int,int> bo,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp,ref string bq,ref string br,ref System.Xml.Linq.XDocument bs,ref IEnumerator<string> bt,ref string bu,ref string bv,ref IEnumerator<ValueTuple<string,string>> bw,ref ValueTuple<string,string> bx,ref string by,ref Exception bz,ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca,ref Microsoft.CodeAnalysis.Scripting.Script<object> cb,ref Microsoft.CodeAnalysis.Compilation cc,ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd,ref string ce,ref System.Threading.CancellationToken cf,ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg,ref System.Reflection.MethodInfo ch,ref Exception ci,CodeIDECSharpComponent cj){a=306;}
        /// <summary>
        /// Disposes the class-declaration enumerator x, sets b to 3 and returns false; x must not
        /// be moved further after this call.
        /// </summary>
        private static bool SetWinContextInIDispatchAttributeSameProcess(ref int a,ref int b,ref int c,Exception d,ref object e,ref CancellationToken f,ref Microsoft.CodeAnalysis.SyntaxTree g,ref Microsoft.CodeAnalysis.SyntaxNode i,ref Microsoft.CodeAnalysis.MetadataReferenceProperties m,ref Microsoft.CodeAnalysis.SemanticModel p,ref Microsoft.CodeAnalysis.INamedTypeSymbol r,ref bool s,ref bool t,ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator x,ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax y,ref Microsoft.CodeAnalysis.INamedTypeSymbol aj,ref Microsoft.CodeAnalysis.INamedTypeSymbol ak,ref bool al,ref Exception am,ref string an,string ao)
        {x.Dispose();b=3;bool ap=default;return ap;}
        /// <summary>
        /// Writes 471 into a when the XML node ak is non-null and 474 when it is null (1*3+471);
        /// nothing else is read.
        /// </summary>
        private static void ThreadPoolWorkQueueThreadLocalsAreTextualDefinitionsEqual(ref int a,ref int b,ref int c,Exception d,ref object e,ref string f,ref string g,ref string i,ref string m,ref System.Xml.XmlDocument p,ref System.Xml.XmlNode r,ref string s,ref bool t,ref System.Collections.IEnumerator x,ref System.Xml.XmlNode y,ref System.Xml.XmlAttribute aj,ref System.Xml.XmlNode ak,ref System.IDisposable al,ref System.Xml.XmlElement am,ref System.Xml.XmlAttribute an,ref System.Xml.XmlElement ao,ref System.Xml.XmlElement ap,ref string aq,ref Exception ar,CodeIDECSharpComponent @as){int au; if(ak!=null)au=0;else {au=1;}
            
            {int at= au*3+471;a=at;}
        }
        /// <summary>
        /// Only sets b to 3; a and c keep their values.
        /// </summary>
        private static void SettingResolveROAsmEvent(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool i,ref List<ParamInfo> m,ref List<ParamInfo> p,ref string r,ref List<ParamInfo>.Enumerator s,ref ParamInfo t,ref ParamInfo x,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref string aj,ref int ak,ref string al,ref string am,ref string an,ref string ao,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar,ref string @as,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av,ref string aw,ref int ax,ref Grasshopper.Kernel.GH_ParamAccess ay,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba,ref string bb,ref int bc,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd,ref string be,ref int bf,ref System.Collections.Generic.List<string> bg,ref System.Collections.Generic.List<string> bh,ref string[] bi,ref int bj,ref string bk,ref string bl,ref string bm,ref string bn,ref ValueTuple<int,int> bo,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp,ref string bq,ref string br,ref System.Xml.Linq.XDocument bs,ref IEnumerator<string> bt,ref string bu,ref string bv,ref IEnumerator<ValueTuple<string,string>> bw,ref ValueTuple<string,string> bx,ref string by,ref Exception bz,ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca,ref Microsoft.CodeAnalysis.Scripting.Script<object> cb,ref Microsoft.CodeAnalysis.Compilation cc,ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd,ref string ce,ref System.Threading.CancellationToken cf,ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg,ref System.Reflection.MethodInfo ch,ref Exception ci, CodeIDECSharpComponent cj){	  b=  3;	}
        /// <summary>
        /// Compares index bf with the size of the component's
        /// EventBuilderDoNotExpandEnvironmentNames list: a becomes 346 while bf is below the count
        /// (-5+351) and 351 once it reaches or passes it. An empty list always gives 351.
        /// </summary>
        private static void vmTpInitializedEnumerableTypeInfo(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool i,ref List<ParamInfo> m,ref List<ParamInfo> p,ref string r,ref List<ParamInfo>.Enumerator s,ref ParamInfo t,ref ParamInfo x,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref string aj,ref int ak,ref string al,ref string am,ref string an,ref string ao,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar,ref string @as,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av,ref string aw,ref int ax,ref Grasshopper.Kernel.GH_ParamAccess ay,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba,ref string bb,ref int bc,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd,ref string be,ref int bf,ref System.Collections.Generic.List<string> bg,ref System.Collections.Generic.List<string> bh,ref string[] bi,ref int bj,ref string bk,ref string bl,ref string bm,ref string bn,ref ValueTuple<int,int> bo,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp,ref string bq,ref string br,ref System.Xml.Linq.XDocument bs,ref IEnumerator<string> bt,ref string bu,ref string bv,ref IEnumerator<ValueTuple<string,string>> bw,ref ValueTuple<string,string> bx,ref string by,ref Exception bz,ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca,ref Microsoft.CodeAnalysis.Scripting.Script<object> cb,ref Microsoft.CodeAnalysis.Compilation cc,ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd,ref string ce,ref System.Threading.CancellationToken cf,ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg,ref System.Reflection.MethodInfo ch,ref Exception ci,CodeIDECSharpComponent cj){int ck=(bf<cj.EventBuilderDoNotExpandEnvironmentNames.Count?1:0)*-5+351;a=ck;}
        private static void MetadataSectionMvidValueSizeMonthToken(ref int a,ref int b,ref int c,System.Exception d,ref object e,ref object[] f,ref object[] g,ref int i,ref int m,ref object p,ref Type r,ref object s,ref System.Reflection.MethodInfo t,ref object[] x,ref System.Reflection.MethodInfo y,ref object aj,ref Type ak,ref object al,ref System.Reflection.MethodInfo am,ref object[] an,ref object[] ao,ref List<ParamInfo> ap,ref int aq,ref int ar,ref Grasshopper.Kernel.GH_ParamAccess @as,ref System.Reflection.TargetInvocationException at,ref System.Exception au,CodeIDECSharpComponent av,Grasshopper.Kernel.IGH_DataAccess aw)
        {
            // Packs g and f, in that order, as the two arguments and invokes the stored MethodInfo
            // on the stored instance MemoryStreamGetAssemblyEvidence. The invoked method gets the
            // same array objects, so anything it stores into f is what
            // removeResourceResolvegetOptions later reads back as output trees. Exceptions thrown
            // inside the target arrive wrapped in TargetInvocationException; a null MethodInfo
            // throws NullReferenceException.
            object[] ax={g,f};ao=ax;av.FinalQuotePunctuationgetBigEndianUnicode.Invoke(av.MemoryStreamGetAssemblyEvidence,ao);
            // Filters the component's ParamInfo list with a predicate that is created once and
            // cached in the static ComUnregisterFunctionAttributeOutAttribute field through ??=,
            // so later calls reuse the same delegate. The result, a new list, goes into ap and is
            // what the output loop counts against.
            List<ParamInfo> ay=av.EventBuilderDoNotExpandEnvironmentNames.FindAll(CodeIDECSharpComponent.getChannelDataHostEvidence.ComUnregisterFunctionAttributeOutAttribute??=new Predicate<ParamInfo>(CodeIDECSharpComponent.getChannelDataHostEvidence.AddClaimsGetMachineStoreForApplication.getKeyNamegetIsPublic));ap=ay;
            {int az=0;aq=az;}
            
            {int ba=0;ar=ba;}
            // Both output counters restart at 0 so each call starts at the first output; a is then
            // fixed at 215.
            a=215;}
        /// <summary>
        /// Runs the base class's Write on writer f for component e through WriteThroughBase, sets b
        /// to 0 and returns the base result unchanged.
        /// </summary>
        private static bool getUnderlyingFieldTrueString(ref int a,ref int b,ref int c,ref object d,CodeIDECSharpComponent e,GH_IO.Serialization.GH_IWriter f)
        {bool g=e.WriteThroughBase(f);
            
            {b=0;}
            return g;}
        /// <summary>
        /// Exists because a static method cannot use base on another instance; this instance
        /// wrapper lets the static step above reach the inherited Write behaviour instead of any
        /// override on this class.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }
        /// <summary>
        /// Sets b to 0 and returns false; the path, set and enumerator refs are not read.
        /// </summary>
        private static bool SandboxInteropPinnedBufferMemoryStream(ref int a,ref int b,ref int c,System.Exception d,ref string e,ref object f,ref System.Collections.Generic.HashSet<string> g,ref GhostWriter.DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i,ref System.Collections.Generic.IEnumerator<string> m,ref string p,ref string r,ref bool s,CodeIDECSharpComponent t)
        {  bool x=false;b=0;return x;}
        /// <summary>
        /// Stores a zero-length char array in d, then compares an, by content, with a string built
        /// from that array; a becomes 35 on a match (1*2+33) and 33 otherwise. A null an does not
        /// match.
        /// </summary>
        private static void AddRangeFormatProvider(ref int a,ref int b,ref int c,ref object d,ref string e,ref string f,ref string g,ref string i,ref string m,ref string p,ref string r,ref string s,ref string t,ref string x,ref string y,ref string aj,ref string ak,ref string al,ref string am,ref string an,ref string ao,ref string ap,ref string aq,ref string ar,ref string @as,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at,ref string au,ref System.Guid av,ref string aw,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ax,ref string ay,ref string az,ref string ba,string bb, string bc, CodeIDECSharpComponent bd)
        {object be=new char[0];d=be;int bf= (an==new  string((char[])be)?1:0)*2+33;a=bf;}
        /// <summary>
        /// Checks whether path s names an existing file: a is 30 when it does, 29 when it does not
        /// or when s is null or empty.
        /// </summary>
        private static void AssemblyDirectorygetDeclaredNestedTypes(ref int a,ref int b,ref int c,ref object d,ref string e,ref string f,ref string g,ref string i,ref string m,ref string p,ref string r,ref string s,ref string t,ref string x,ref string y,ref string aj,ref string ak,ref string al,ref string am,ref string an,ref string ao,ref string ap,ref string aq,ref string ar,ref string @as,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at,ref string au,ref System.Guid av,ref string aw,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ax,ref string ay,ref string az,ref string ba,string bb, string bc, CodeIDECSharpComponent bd){int be= (File.Exists(s)?1:0)*1+29;a=be;}
        /// <summary>
        /// Advances index bj over the string array bi: a is 354 while bj stays below bi.Length
        /// (-7+361) and 361 once it reaches the end. With bi of length 2 and bj starting at 0, the
        /// first call gives 354 and the second 361.
        /// </summary>
        private static void GetSwitchDSACspObject(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool i,ref List<ParamInfo> m,ref List<ParamInfo> p,ref string r,ref List<ParamInfo>.Enumerator s,ref ParamInfo t,ref ParamInfo x,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref string aj,ref int ak,ref string al,ref string am,ref string an,ref string ao,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar,ref string @as,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av,ref string aw,ref int ax,ref Grasshopper.Kernel.GH_ParamAccess ay,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba,ref string bb,ref int bc,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd,ref string be,ref int bf,ref System.Collections.Generic.List<string> bg,ref System.Collections.Generic.List<string> bh,ref string[] bi,ref int bj,ref string bk,ref string bl,ref string bm,ref string bn,ref ValueTuple<int,int> bo,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp,ref string bq,ref string br,ref System.Xml.Linq.XDocument bs,ref IEnumerator<string> bt,ref string bu,ref string bv,ref IEnumerator<ValueTuple<string,string>> bw,ref ValueTuple<string,string> bx,ref string by,ref Exception bz,ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca,ref Microsoft.CodeAnalysis.Scripting.Script<object> cb,ref Microsoft.CodeAnalysis.Compilation cc,ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd,ref string ce,ref System.Threading.CancellationToken cf,ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg,ref System.Reflection.MethodInfo ch,ref Exception ci,CodeIDECSharpComponent cj){int ck=bj+1;bj=ck;int cl=(bj<bi.Length?1:0)*-7+361;a=cl;}
        /// <summary>
        /// Disposes the key/value enumerator m, sets b to 1 and returns null; m must not be used
        /// after this.
        /// </summary>
        private static List<string> CollectionBaseTypeLibFuncFlags(ref int a,ref int b,ref int c,Exception d,ref List<string> e,ref object f,ref System.Threading.CancellationToken g,ref System.Xml.Linq.XDocument i,ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string,string>> m,ref System.Collections.Generic.KeyValuePair<string,string> p,ref string r,ref string s,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t,ref IEnumerator<ValueTuple<string,string>> x,ref ValueTuple<string,string> y,ref string aj,ref System.Exception ak,string al,CodeIDECSharpComponent am)
        {m.Dispose();b=1;List<string> an=default;return an;}
        /// <summary>
        /// Sets b to 0 and returns false; the MethodInfo ref d, type e and name f are ignored.
        /// </summary>
        private static bool HashElementEntrygetModifiers(ref int a,ref int b,ref int c,ref System.Reflection.MethodInfo d,Type e,string f){bool   g=false; b=0; return g;}
        /// <summary>
        /// Sets b to 5 and c to 387 and leaves a unchanged.
        /// </summary>
        private static void LdftnTypeUnloadedException(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool i,ref List<ParamInfo> m,ref List<ParamInfo> p,ref string r,ref List<ParamInfo>.Enumerator s,ref ParamInfo t,ref ParamInfo x,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref string aj,ref int ak,ref string al,ref string am,ref string an,ref string ao,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar,ref string @as,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av,ref string aw,ref int ax,ref Grasshopper.Kernel.GH_ParamAccess ay,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba,ref string bb,ref int bc,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd,ref string be,ref int bf,ref System.Collections.Generic.List<string> bg,ref System.Collections.Generic.List<string> bh,ref string[] bi,ref int bj,ref string bk,ref string bl,ref string bm,ref string bn,ref ValueTuple<int,int> bo,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp,ref string bq,ref string br,ref System.Xml.Linq.XDocument bs,ref IEnumerator<string> bt,ref string bu,ref string bv,ref IEnumerator<ValueTuple<string,string>> bw,ref ValueTuple<string,string> bx,ref string by,ref Exception bz,ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca,ref Microsoft.CodeAnalysis.Scripting.Script<object> cb,ref Microsoft.CodeAnalysis.Compilation cc,ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd,ref string ce,ref System.Threading.CancellationToken cf,ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg,ref System.Reflection.MethodInfo ch,ref Exception ci,CodeIDECSharpComponent cj){b=5;c=387;}
        /// <summary>
        /// Casts the component's MemoryStreamGetAssemblyEvidence to CodeIDEScriptBase with as, so
        /// an object of another type gives null instead of throwing, and stores the result in d. a
        /// becomes 228 when d is set and 229 when it is null; DeclareLocalgetKey draws through that
        /// same d.
        /// </summary>
        private static bool RemotingCachedDataPrincipalPolicy(ref int a,ref int b,ref int c,ref CodeIDEScriptBase d,CodeIDECSharpComponent e,Grasshopper.Kernel.IGH_PreviewArgs f)
        {CodeIDEScriptBase  g= e.MemoryStreamGetAssemblyEvidence as CodeIDEScriptBase;d=g;int p;if(d!=null)p=0;else {p=1;}
            
            {int i= p*1+228;a=i;}
            // The returned bool is left at default, so this step always returns false; its outcome
            // is carried only by a and d.
            bool m=default;return m;}
        /// <summary>
        /// Sets the flag s to true, b to 4 and c to 432, and returns false; the path and set refs
        /// are not read.
        /// </summary>
        private static bool CookiePathbytesAlreadySatisfied(ref int a,ref int b,ref int c,Exception d,ref string e,ref object f,ref HashSet<string> g,ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum i,ref IEnumerator<string> m,ref string p,ref string r,ref bool s,CodeIDECSharpComponent t)
        {   bool x = true;s=x;b=4;c=432;bool   y = false; return y;}
        /// <summary>
        /// Records error message e on component d: stores it in ReadSubTreeTrimCheck, clears both
        /// the stored script instance and the stored MethodInfo so no later invoke can reuse them,
        /// calls SwitchStructureFor, and adds e as an Error runtime message. After this, the
        /// reflective invoke step would throw NullReferenceException until both fields are set
        /// again.
        /// </summary>
        private static void IsJitIntrinsicgetInformationalVersion(ref int a,ref int b,ref int c,CodeIDECSharpComponent d,string e){d.ReadSubTreeTrimCheck=e;d.MemoryStreamGetAssemblyEvidence=null;d.FinalQuotePunctuationgetBigEndianUnicode=null;d.SwitchStructureFor();d.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error,e);
            
            {b=0;}}
        /// <summary>
        /// Advances index x over array t and sets a to 281 while x is still below t.Length
        /// (-6+287), 287 once it reaches the end; the string result is always null.
        /// </summary>
        private static string GetOrCreateEventRegistrationTokenTableVolumeLabel(ref int a,ref int b,ref int c,Exception d,ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult e,ref object f,ref string g,ref HashSet<string> i,ref List<string> m,ref List<string>.Enumerator p,ref List<string> r,ref List<string> s,ref string[] t,ref int x,ref string y,ref string aj,ref List<string>.Enumerator ak,ref string al,ref List<string> am,ref List<string> an,ref string ao,ref string ap,ref string aq,ref List<string> ar,string @as)
        {{int at= x+1;x=at;}
            
            {int au= (x<t.Length?1:0)*-6+287;a=au;}
            string av=default;return av;}
        private static bool getPathsCharCapacity(ref int a,ref int b,ref int c,ref System.Reflection.MethodInfo d,Type e,string f)
        { { int m; if(e==null)m=0;else {m=1;}
            // Writes 243 into a when type e is null and 244 when a type is given; the name f and
            // MethodInfo ref d are not read.
            int   g= m*1+243;a=g;}
            // Returns false in both cases; only a reports whether e was present.
            bool   i = false;     return i;}
        /// <summary>
        /// Sets b to 0 and returns false without looking at the type e or the name f.
        /// </summary>
        private static bool getResultPOLICYTRUSTADMIN(ref int a,ref int b,ref int c,ref System.Reflection.MethodInfo d,Type e,string f){bool   g=false; b=0; return g;}
        
    }
}
