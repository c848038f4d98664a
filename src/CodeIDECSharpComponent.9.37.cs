/*
 * Provides individual steps of the C# script component's evaluation and parameter handling as
 * static methods. Each method receives the caller's working variables by reference, plus the
 * component instance, and changes a few of them. Most steps do one piece of work and then store a
 * value in a, often chosen by a test such as a count bound, a null result or a string comparison.
 * The other steps write b and sometimes c instead. The work covered includes rebuilding an output
 * parameter, running a compiled Roslyn script, comparing XML text, and collecting strings into
 * lists and sets.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;


using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;

using GhostWriter.Properties;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using System.Collections;
using System.Threading;
using static GhostWriter.Properties.WindowApplicationgetProgID;


namespace GhostWriter
{
    /// <summary>
    /// The GhostWriter C# component evaluates C# scripts
    /// using the Roslyn scripting library.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compares the counter al with the number of entries in NormalIMethodReturnMessage and
        /// writes a. The 345 and 340 are each reduced by 5. While al is still below the count, a
        /// becomes 335; once al reaches or passes the count, a becomes 340. A count of zero
        /// therefore always yields 340. All other parameters are passed through untouched.
        /// </summary>
        private static void getPersistKeyInCspUnsafeOnCompleted(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool h, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> i, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref global::System.Collections.Generic.List<string> am, ref global::System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int Start, int Count) au, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref global::System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref global::System.Collections.Generic.IEnumerator<(string prefix, string namespaceName)> bc, ref (string prefix, string namespaceName) bd, ref string be, ref global::System.Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref global::Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref global::System.Reflection.MethodInfo bn, ref global::System.Exception bo, CodeIDECSharpComponent bp)
        {
            // Stored as 344 + 1 so that subtracting 5 below yields 340.
            var count = 344 + 1;
            var start = 340;
            a = (al < bp.NormalIMethodReturnMessage.Count ? start : count) - 5;
        }

        /// <summary>
        /// Reports an error on the component and then writes 0 into b. Only ab and b are used.
        /// </summary>
        private static void DeploymentMetadataEntryTimeoutException(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref global::System.Type k, ref object l, ref global::System.Reflection.MethodInfo m, ref object[] n, ref global::System.Reflection.MethodInfo o, ref object p, ref global::System.Type q, ref object r, ref global::System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> v, ref int w, ref int x, ref GH_ParamAccess y, ref global::System.Reflection.TargetInvocationException z, ref global::System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            // The message text is read from the DefineUnmanagedResourceBlue member at the time of
            // the call. The Error level causes Grasshopper to show the component in its error
            // state.
            ab.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ab.DefineUnmanagedResourceBlue);
            b = 0;
        }

        /// <summary>
        /// Appends the string held in bb to the component's TryOffsetEncodedType collection, then
        /// sets a to 360. Null and duplicate strings are passed on to that collection's Add
        /// unchanged.
        /// </summary>
        private static void ExportedTypeMinor(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool h, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> i, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref global::System.Collections.Generic.List<string> am, ref global::System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int Start, int Count) au, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref global::System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref global::System.Collections.Generic.IEnumerator<(string prefix, string namespaceName)> bc, ref (string prefix, string namespaceName) bd, ref string be, ref global::System.Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref global::Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref global::System.Reflection.MethodInfo bn, ref global::System.Exception bo, CodeIDECSharpComponent bp)
        {
            var encoderFallbackBufferGetBypassDevicePolicy = bb;

            bp.TryOffsetEncodedType.Add(encoderFallbackBufferGetBypassDevicePolicy);

            a = 360;
        }

        /// <summary>
        /// Tests whether the named type symbol x is generic and writes a. A generic type gives 156
        /// - 1 = 155, and a non-generic type gives 155 - 1 = 154. The returned list is always
        /// default (null), so callers must rely on a and not on the return value.
        /// </summary>
        private static List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> LoaderOptimizationAttributePrepareForExecution(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.SeparatedSyntaxList<global::Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref global::Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref global::Microsoft.CodeAnalysis.ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref global::System.Collections.Immutable.ImmutableArray<global::Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
             // x must not be null here, or the property read throws NullReferenceException.
             var IsGenericTypee = x.IsGenericType;


            var a1 = 156;
            var a2 = 155;

            a = ((IsGenericTypee) ? a1 : a2) - 1;

            return default;
        }

        /// <summary>
        /// Handles a generic symbol by taking its first type argument as the element type and
        /// switching access to list, then sets a to 160. Reading y[0] assumes at least one type
        /// argument; an empty TypeArguments array makes the indexer throw. It is meant to run only
        /// after the IsGenericType test in the previous method has passed.
        /// </summary>
        private static List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> CopyFileWaitOrTimerCallback(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.SeparatedSyntaxList<global::Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref global::Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref global::Microsoft.CodeAnalysis.ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref global::System.Collections.Immutable.ImmutableArray<global::Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            var typeArguments = x.TypeArguments;

            // The argument array is also kept in y so that later steps can see it.
            y = typeArguments;

            var x0 = y[0];

            // v now holds the type argument, not the generic type itself.
            v = x0;

            var x1 = GH_ParamAccess.list;

            // List access tells Grasshopper to deliver all items of a branch at once instead of
            // one item per call.
            w = x1;


            a = 159 + 1;



            return default;
        }


        /// <summary>
        /// Only sets a to 16 and returns default (false). The string l and the other parameters are
        /// ignored.
        /// </summary>
        private static bool OriginalExceptionCLRConfig(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {


            a = 16;

            return default;
        }


        /// <summary>
        /// Returns the flag k unchanged and sets b to 0. This step changes no other variable.
        /// </summary>
        private static bool LineNoInit(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref global::Microsoft.CodeAnalysis.Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref global::System.Reflection.MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            var writeOnlyString = k;


            b = 0;

            return writeOnlyString;
        }


        /// <summary>
        /// Replaces the output parameter at index l with a new instance of type n and copies the
        /// settings of NormalIMethodReturnMessage[m] into it. Removing the old parameter first
        /// keeps index l free, so RegisterOutputParam places the new one in the same slot. n must
        /// be a type with a public parameterless constructor that implements IGH_Param. Otherwise
        /// Activator.CreateInstance or the cast throws. The step ends by setting a to 191.
        /// </summary>
        private static void getClassTypeIncreaseQuotaTo(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> d, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref int f, ref int g, ref global::System.Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref global::System.Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            // The true argument asks Grasshopper to isolate the removed parameter, which detaches
            // its wire connections rather than only dropping it from the list.
            q.Params.UnregisterOutputParameter(q.Params.Output[l], true);



            // The cast throws InvalidCastException if n does not implement IGH_Param.
            var userPathForCluster = (IGH_Param)Activator.CreateInstance(n);





            o = userPathForCluster;


            userPathForCluster.Name = q.NormalIMethodReturnMessage[m].Name;
            // The nickname is set to the full name, so both labels show the same text.
            userPathForCluster.NickName = q.NormalIMethodReturnMessage[m].Name;
            string description;
            // A null description is replaced with a string built from a zero-length char array.
            // That array is also left in j.
            if (q.NormalIMethodReturnMessage[m].Description is null)
            {
                var empty = new char[] { };
                j = empty;
                description = new string(empty);
            }
            else
            {
                description = q.NormalIMethodReturnMessage[m].Description;
            }
            userPathForCluster.Description = description;
            // Access (item, list or tree) is copied from the same entry, so the new parameter
            // receives data in the shape the entry declares.
            userPathForCluster.Access = q.NormalIMethodReturnMessage[m].Access;

            // Re-inserting at index l keeps the positions of the other outputs unchanged.
            q.Params.RegisterOutputParam(userPathForCluster, l);


            a = 191;
        }


        /// <summary>
        /// Tests whether the string k differs from a string built from a zero-length char array and
        /// writes a. If they differ, a = 92 + 1 = 93; if they are equal, a = 96 + 1 = 97. A null k
        /// compares as different and so also yields 93. The returned list is always default.
        /// </summary>
        private static List<string> XmlAttributeSetPublicKeyToken(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref global::System.Threading.CancellationToken g, ref XDocument h, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> i, ref global::System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref global::System.Collections.Generic.IEnumerator<(string prefix, string namespaceName)> n, ref (string prefix, string namespaceName) o, ref string p, ref global::System.Exception q, string r, CodeIDECSharpComponent s)
        {
            var dUMMY_SYMBOLId = k;


            // The array is stored in f as an object, so it must be cast back before it is used.
            f = new char[0];


            var a1 = 92;
            var a2 = 96;

            a = (dUMMY_SYMBOLId != new string((char[])f) ? a1 : a2) + 1;

            return default;
        }

        /// <summary>
        /// Sets the flag r to true, b to 4 and c to 141, and returns default (false). The
        /// class-declaration enumerator n and the symbols it carries are not touched.
        /// </summary>
        private static bool SurrogateKeymallSystemTimeZonesRead(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref global::System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref global::System.Exception s, ref string t, string u)
        {
            var value = true;

            r = value;

            b = 4;
            c = 141;

            return default;
        }

        /// <summary>
        /// Moves one item from the enumerator q into the set h and writes a based on whether more
        /// items remain. The step reads Current before calling MoveNext, so q must already be
        /// positioned on a valid item. Adding a duplicate string leaves the set unchanged.
        /// </summary>
        private static string ReservedMaskResourceTypeIdInt(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.MLangEncoderRangeWorker e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            var item = q.Current;

            r = item;

            h.Add(r);

            var x1 = 260;
            // 1 << 1 is 2, so x2 = 262.
            var two = 1 << 1;

            var x2 = x1 + two;

            // MoveNext is called here for the next step. When the list is exhausted, a becomes
            // 262; otherwise it stays at 260 to repeat this step.
            a = ((!q.MoveNext()) ? x2 : x1);

            return default;
        }

        /// <summary>
        /// Sets only b to 4 and c to 468. All XML-related parameters pass through unchanged.
        /// </summary>
        private static void RequireWaitNotificationChangeAccessControl(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref global::System.Xml.XmlDocument j, ref global::System.Xml.XmlNode k, ref string l, ref bool m, ref global::System.Collections.IEnumerator n, ref global::System.Xml.XmlNode o, ref global::System.Xml.XmlAttribute p, ref global::System.Xml.XmlNode q, ref global::System.IDisposable r, ref global::System.Xml.XmlElement s, ref global::System.Xml.XmlAttribute t, ref global::System.Xml.XmlElement u, ref global::System.Xml.XmlElement v, ref string w, ref global::System.Exception x, CodeIDECSharpComponent y)
        {
            b = 4;
            c = 468;
        }

        /// <summary>
        /// Runs the compiled Roslyn script g, stores its return value on the component, and writes
        /// a according to whether that value is null. Blocking on Result makes this step
        /// synchronous. If the script throws, the exception surfaces from Result wrapped in an
        /// AggregateException. A null return gives a = 398 + 2 = 400, and a non-null return gives
        /// 396 + 2 = 398.
        /// </summary>
        private static bool getIsFieldDefPrivateImplementationDetails(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref global::Microsoft.CodeAnalysis.Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref global::System.Reflection.MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            var runAsyncIEntityHandle = g;

            // A default token cannot be cancelled, so the script runs to completion.
            l = default;

            // Both null arguments mean the script runs without a globals object and with the
            // default exception handling of RunAsync.
            var runAsyncResult = runAsyncIEntityHandle.RunAsync(null, null, l);

            m = runAsyncResult.Result;



            var returnValue = m.ReturnValue;


            // The value is kept in the RequiredContractgetMDStreamVersion field so that later
            // steps can read it after this call returns.
            o.RequiredContractgetMDStreamVersion = returnValue;


            a = ((o.RequiredContractgetMDStreamVersion == null) ? 398 : 396) + 2;

            return default;
        }

        /// <summary>
        /// Compares the inner text of node q with g and sets a to 462 on a match or 463 otherwise.
        /// OrdinalIgnoreCase ignores letter case but applies no culture rules, so "ABC" matches
        /// "abc". Two null strings count as equal, and a null against a non-null string does not. q
        /// must not be null, or InnerText throws.
        /// </summary>
        private static void MergeWriteOnlyArrayAttribute(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref global::System.Xml.XmlDocument j, ref global::System.Xml.XmlNode k, ref string l, ref bool m, ref global::System.Collections.IEnumerator n, ref global::System.Xml.XmlNode o, ref global::System.Xml.XmlAttribute p, ref global::System.Xml.XmlNode q, ref global::System.IDisposable r, ref global::System.Xml.XmlElement s, ref global::System.Xml.XmlAttribute t, ref global::System.Xml.XmlElement u, ref global::System.Xml.XmlElement v, ref string w, ref global::System.Exception x, CodeIDECSharpComponent y)
        {
            var attribute = q.InnerText;


            a = string.Equals(attribute, g, StringComparison.OrdinalIgnoreCase) ? 462 : 463;
        }

        /// <summary>
        /// Reads IsOutput of NormalIMethodReturnMessage[h] and writes a. An output entry gives 215
        /// - 2 = 213, and an input entry gives 206 - 2 = 204. h must be a valid index into that
        /// list, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void getAssemblyIdentityGetDefaultValue(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref global::System.Type k, ref object l, ref global::System.Reflection.MethodInfo m, ref object[] n, ref global::System.Reflection.MethodInfo o, ref object p, ref global::System.Type q, ref object r, ref global::System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> v, ref int w, ref int x, ref GH_ParamAccess y, ref global::System.Reflection.TargetInvocationException z, ref global::System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            var Value = ab.NormalIMethodReturnMessage[h].IsOutput;

            var a1 = 213 + 2;
            var a2 = 204 + 2;

            a = ((Value) ? a1 : a2) - 2;
        }

        
        /// <summary>
        /// Checks whether p ends with a one-character string, built from the XOR of two constants,
        /// and writes a. A match gives 255 - 1 = 254; otherwise the result is 256 - 1 = 255.
        /// EndsWith with a string argument uses culture-sensitive comparison, and a null p throws.
        /// The character array is left in f.
        /// </summary>
        private static string MutexTargetMethods(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.MLangEncoderRangeWorker e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            f = new char[1];

            ((char[])f)[0] = (char)(189 ^ 134);

            var p1 = p.EndsWith(new string((char[])f));

            a = ((p1) ? 255 : 256) - 1;

            return default;
        }

        /// <summary>
        /// Returns the flag r and sets b to 0. It is the counterpart that reads the value stored by
        /// the step that sets r.
        /// </summary>
        private static bool DXMNNRemoveOnLogSwitchLevel(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref global::System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref global::System.Exception s, ref string t, string u)
        {
            var result = r;

            b = 0;

            return result;
        }

        /// <summary>
        /// Clears the flag h and sets b to 2 and c to 22, then returns default (false).
        /// </summary>
        private static bool IntegrityStreamSchemaVersion(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            var value = false;


            h = value;

            b = 2;


            c = 22;

            return default;
        }

        /// <summary>
        /// Sets only b to 0. Every other parameter passes through unchanged.
        /// </summary>
        private static void MuiResourceTypeIdStringStringIdsSizeSChannelAuthenticationSid(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref global::System.Xml.XmlDocument j, ref global::System.Xml.XmlNode k, ref string l, ref bool m, ref global::System.Collections.IEnumerator n, ref global::System.Xml.XmlNode o, ref global::System.Xml.XmlAttribute p, ref global::System.Xml.XmlNode q, ref global::System.IDisposable r, ref global::System.Xml.XmlElement s, ref global::System.Xml.XmlAttribute t, ref global::System.Xml.XmlElement u, ref global::System.Xml.XmlElement v, ref string w, ref global::System.Exception x, CodeIDECSharpComponent y)
        {
            b = 0;
        }

        
        /// <summary>
        /// Appends the current string o to the list l, advances the index n and writes a. a becomes
        /// 258 once n reaches the length of the array m, and 252 while items remain. For example,
        /// with m.Length of 3 and n going from 2 to 3, a becomes 258. m must not be null.
        /// </summary>
        private static string DecoderFallbackBufferMulticastNotSupportedException(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.MLangEncoderRangeWorker e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            var outParameterIdSerialization = o;


            l.Add(outParameterIdSerialization);

            n++;



            a = (n >= m.Length) ? 258 : 252;

            return default;
        }
        /// <summary>
        /// Disposes the string enumerator az and sets b to 4. Disposing here releases the
        /// enumerator after its loop is done, so az must not be read again afterwards.
        /// </summary>
        private static void getNumberGroupSizesCheckSubKeyCreatePermission(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool h, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> i, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref global::System.Collections.Generic.List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref global::System.Collections.Generic.List<string> am, ref global::System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int Start, int Count) au, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref global::System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref global::System.Collections.Generic.IEnumerator<(string prefix, string namespaceName)> bc, ref (string prefix, string namespaceName) bd, ref string be, ref global::System.Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref global::Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref global::System.Reflection.MethodInfo bn, ref global::System.Exception bo, CodeIDECSharpComponent bp)
        {
            az.Dispose();
            b = 4;
        }

        /// <summary>
        /// Only sets a to 266 and returns default (null). All list and enumerator parameters are
        /// left as they are.
        /// </summary>
        private static string LocalBuildersetRead(ref int a, ref int b, ref int c, global::System.Exception d, ref CodeIDECSharpComponent.MLangEncoderRangeWorker e, ref object f, ref string g, ref global::System.Collections.Generic.HashSet<string> h, ref global::System.Collections.Generic.List<string> i, ref global::System.Collections.Generic.List<string>.Enumerator j, ref global::System.Collections.Generic.List<string> k, ref global::System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref global::System.Collections.Generic.List<string>.Enumerator q, ref string r, ref global::System.Collections.Generic.List<string> s, ref global::System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref global::System.Collections.Generic.List<string> x, string y)
        {
            a = 266;

            return default;
        }

    }
}
