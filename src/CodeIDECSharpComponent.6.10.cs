/*
 * Holds single steps of one longer routine of the CodeIDECSharpComponent class, each written as a
 * static method. Every step receives the routine's working variables by ref, does one small piece
 * of work, and then either writes the number of the following step into state or records an exit
 * through leaveKind and leaveTarget. Steps that declare a return type always return default, so
 * results travel only through the ref arguments. The work covers walking the parameters of a
 * Roslyn method declaration, stepping through text lines and joining lines into blocks, keeping a
 * chosen INamedTypeSymbol, reading the GH_ParamAccess of parameter descriptions, iterating string
 * pairs taken from an XDocument, and invoking a reflected method and examining a
 * TargetInvocationException. Because the steps change the shared variables in place, each one
 * relies on the variables it reads having been set by an earlier step.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Reflection;
using System.Xml.XPath;
using System.Drawing.Printing;
using System.Security.Cryptography;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
#endregion


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the enumerator over a method declaration's
        /// SeparatedSyntaxList&lt;ParameterSyntax&gt; and picks the next step from whether another
        /// ParameterSyntax exists; the other arguments are carried through unchanged.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> SoapYearIsSystemMoniker(ref int state, ref int leaveKind, ref int leaveTarget, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // The enumerator is a struct, so it has to arrive by ref: MoveNext then advances the
            // caller's copy, while a by-value copy would restart on every call and never reach the
            // end. With parameters (int a, int b), the first two calls choose 167 and the third
            // chooses 180. A method with no parameters goes to 180 at once.
            state = parameterEnumerator.MoveNext() ? 167 : 180;
            // Nothing is computed for the return value; the new state is this step's only output.
            return default(List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
        }
        /// <summary>
        /// Moves to the next entry of the lines array and checks whether that index is still inside
        /// the array.
        /// </summary>
        private static string MacroTasksFlowActivityIds(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref CodeIDECSharpComponent.EUCJPEncodingopLessThanOrEqual e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] lines, ref int lineIndex, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            lineIndex++;
            // Worked case: with three lines and lineIndex 2, the increment gives 3, the test 3 < 3
            // fails, and state becomes 287. From lineIndex 0, the index becomes 1 and state
            // becomes 281. The bound is tested after the increment, so lines[lineIndex] can be
            // read only on the 281 branch.
            state = lineIndex < lines.Length ? 281 : 287;
            return default(string);
        }
        /// <summary>
        /// Chooses the next step from the GH_ParamAccess mode of one entry in parameterInfos, and
        /// keeps that mode in access for later steps.
        /// </summary>
        private static void SpinUntilMaximumAllowed(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> parameterInfos, ref string l, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        {
            // parameterIndex must lie in 0..Count-1. Outside that range, the List indexer throws
            // ArgumentOutOfRangeException before state is written.
            access = parameterInfos[parameterIndex].Access;
            // Each Grasshopper access mode gets its own step: item goes to 397, list to 398 and
            // tree to 399.
            switch (access)
            {
                case GH_ParamAccess.item:
                    state = 397;
                    break;
                case GH_ParamAccess.list:
                    state = 398;
                    break;
                case GH_ParamAccess.tree:
                    state = 399;
                    break;
                // An enum variable can hold any value of its underlying integer type, so any value
                // other than the three named members lands here and goes to 400.
                default:
                    state = 400;
                    break;
            }
        }
        /// <summary>
        /// Looks up the file path of the assembly that defines CodeIDEScriptBase and branches on
        /// whether a path came back.
        /// </summary>
        private static void coreNewLineSystemEnvironment(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string location, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            // Assembly.Location is the on-disk path of the loaded assembly file. For an assembly
            // loaded from a byte array it is an empty string, which still passes the non-null test
            // below.
            location = typeof(CodeIDEScriptBase).Assembly.Location;
            // A non-null location goes to 78 and null goes to 81. The path stays in the shared
            // location variable instead of being returned.
            state = location != null ? 78 : 81;
        }
        /// <summary>
        /// Ends with a false answer, which is stored in result. The exit is written as leaveKind 6
        /// with leaveTarget 21, and state is left as it was.
        /// </summary>
        private static bool getKeysINVOCATIONFLAGSRISKYMETHOD(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref string e, ref string f, ref string g, ref bool result, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            result = false;
            leaveKind = 6;
            leaveTarget = 21;
            return default(bool);
        }
        /// <summary>
        /// Fills location from FieldDefAppDomainUnloadedException and always continues to 77.
        /// Unlike coreNewLineSystemEnvironment, which branches on a null path, this step moves on
        /// whatever value comes back.
        /// </summary>
        private static void FullTrustZoneTrustedProcessorValid(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string location, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            location = FieldDefAppDomainUnloadedException();
            state = 77;
        }
        /// <summary>
        /// Closes one block of text: it turns the gathered lines into a single string, appends that
        /// string to blocks, and then advances the block enumerator.
        /// </summary>
        private static string GetGenericTypeDefinitionStreamReader(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref CodeIDECSharpComponent.EUCJPEncodingopLessThanOrEqual e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> blocks, ref System.Collections.Generic.List<string>.Enumerator blockEnumerator, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> currentLines, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            // The lines are joined with Environment.NewLine. For example, currentLines holding "a"
            // and "b" becomes a, a line break, then b; the break is CR LF on Windows and LF
            // elsewhere. An empty currentLines adds an empty string, so blocks gains exactly one
            // entry per call.
            blocks.Add(string.Join(Environment.NewLine, currentLines));
            // blockEnumerator is a List<string>.Enumerator struct passed by ref, so MoveNext
            // advances the caller's copy. State 262 follows when another element exists, and 278
            // follows after the last one.
            state = blockEnumerator.MoveNext() ? 262 : 278;
            return default(string);
        }
        /// <summary>
        /// Records an exit as leaveKind 3 with leaveTarget 309 and does not touch state.
        /// </summary>
        private static void ComEventsInfoJulianCenturies(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        {
            leaveKind = 3;
            leaveTarget = 309;
        }
        /// <summary>
        /// Uses the same increment-then-test as MacroTasksFlowActivityIds but leads to other steps:
        /// 263 while the index is valid and 269 once it passes the last line.
        /// </summary>
        private static string CgtUnAccessControlType(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref CodeIDECSharpComponent.EUCJPEncodingopLessThanOrEqual e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] lines, ref int lineIndex, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            lineIndex++;
            // For an array of length 1 at lineIndex 0, the increment gives 1, the test fails, and
            // state becomes 269.
            state = lineIndex < lines.Length ? 263 : 269;
            return default(string);
        }
        /// <summary>
        /// Examines an exception that came out of a reflected call.
        /// </summary>
        private static void IReferenceNegativeInfinitySymbol(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // The cast requires the exception to be a TargetInvocationException, the wrapper that
            // MethodInfo.Invoke puts around anything the invoked method throws. Any other
            // exception type makes the cast throw InvalidCastException.
            invocationException = (TargetInvocationException)exception;
            // InnerException holds the error raised inside the invoked method. State becomes 218
            // when it is present and 219 when it is null.
            state = invocationException.InnerException != null ? 218 : 219;
        }
        /// <summary>
        /// Sets leaveKind back to 0, clearing any exit kind an earlier step stored. leaveTarget and
        /// state keep their values.
        /// </summary>
        private static void FinallyAsSeason(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        {
            leaveKind = 0;
        }
        /// <summary>
        /// Resets scratch to a new empty char array and branches on entryValue.
        /// </summary>
        private static System.Collections.Generic.List<string> setDigitSubstitutiongetUnwind(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref System.Collections.Generic.List<string> e, ref object scratch, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string entryValue, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            scratch = new char[0];
            // The test compares only against string.Empty. A null entryValue therefore counts as
            // non-empty and goes to 108 with any real text, and only "" leads to 112.
            state = entryValue != string.Empty ? 108 : 112;
            return default(System.Collections.Generic.List<string>);
        }
        /// <summary>
        /// Keeps candidateSymbol as the chosen INamedTypeSymbol and continues to 141.
        /// </summary>
        private static bool MessageMultipleUse(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol candidateSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol selectedSymbol, ref bool s, ref System.Exception t, ref string u, string v)
        {
            // Any earlier value in selectedSymbol is overwritten, so if this step runs several
            // times, the last candidate to reach it is the one kept.
            selectedSymbol = candidateSymbol;
            state = 141;
            return default(bool);
        }
        /// <summary>
        /// Tests the bound without incrementing first, using the same targets 263 and 269 as
        /// CgtUnAccessControlType. An empty lines array with lineIndex 0 goes straight to 269.
        /// </summary>
        private static string QuestionmarkIDeserializationCallback(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref CodeIDECSharpComponent.EUCJPEncodingopLessThanOrEqual e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] lines, ref int lineIndex, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            state = lineIndex < lines.Length ? 263 : 269;
            return default(string);
        }
        /// <summary>
        /// Branches only on the component's ScriptFolderPathExist result; the other ref arguments
        /// are carried through unchanged.
        /// </summary>
        private static bool TypeContractsAreForRegisterObjectParam(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent component)
        {
            // State becomes 421 when ScriptFolderPathExist returns true and 420 when it returns
            // false.
            state = component.ScriptFolderPathExist() ? 421 : 420;
            return default(bool);
        }
        /// <summary>
        /// Takes the current string pair from pairEnumerator and resolves its two parts through
        /// MemoryBarriergetAccessToken.
        /// </summary>
        private static void GetNextArgNumParamBytes(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> currentPair, ref string resolvedValue, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        {
            // Current is read here without calling MoveNext, so an earlier step must already have
            // advanced the enumerator onto an element.
            currentPair = pairEnumerator.Current;
            // Item1 and Item2 are passed in that order. The resolved string is kept in
            // resolvedValue for the steps that follow.
            resolvedValue = NotSupportedKeyCollectionSetMethodReturn.SecurityCriticalScopeSuspended.MemoryBarriergetAccessToken(currentPair.Item1, currentPair.Item2);
            // A null resolvedValue goes to 381. Any string, including an empty one, goes to 379.
            state = resolvedValue != null ? 379 : 381;
        }
        /// <summary>
        /// Resets the per-item working values and always continues to 333.
        /// </summary>
        private static void getCurrencyGroupSizesEventPayload(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref string e, ref System.Exception f, ref object scratch, ref bool i, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string text, ref int count, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        {
            // Sets scratch to an empty char array, text to an empty string and count to zero, so
            // the next item starts from a clean text and a zero count.
            scratch = new char[0];
            text = string.Empty;
            count = 0;
            state = 333;
        }
        /// <summary>
        /// Calls a reflected method with two argument arrays, then filters the component's
        /// parameter descriptions and sets two indices to zero.
        /// </summary>
        private static void getReturnTypeSEPAm(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref object e, ref object[] secondaryArguments, ref object[] primaryArguments, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] invokeArguments, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> filteredParameters, ref int firstIndex, ref int secondIndex, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The two arrays become two separate arguments rather than one combined list. The
            // invoked method must therefore take exactly two parameters, otherwise Invoke throws
            // TargetParameterCountException.
            invokeArguments = new object[] { primaryArguments, secondaryArguments };
            // Anything thrown inside the invoked method arrives wrapped in
            // TargetInvocationException, the type that IReferenceNegativeInfinitySymbol casts to;
            // that step's parameter list matches this one. The value Invoke returns is discarded,
            // so the call matters only for its effects.
            component.SubKeyCountAssemblyRequestEntryFieldId.Invoke(component.RestGetTypeForObject, invokeArguments);
            // FindAll builds a new list of the elements the predicate accepts and leaves the
            // source list as it is. When nothing matches, the result is an empty list, not null.
            filteredParameters = component.getCompressedStackEnumApplicationPrivateFiles.FindAll(BarrierPhaseFinishedgetIsJITTrackingEnabled.CMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUPbodyWithStateAndIndex.FailTerminateActivationTypeName);
            // Both indices start at zero before the routine continues to 215.
            firstIndex = 0;
            secondIndex = 0;
            state = 215;
        }
        /// <summary>
        /// Disposes the entry enumerator and then leaves with leaveKind 2, whether or not
        /// enumeration reached the end. The enumerator must not be used after this step.
        /// </summary>
        private static System.Collections.Generic.List<string> HASHALGIDArgMapper(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            entryEnumerator.Dispose();
            leaveKind = 2;
            return default(System.Collections.Generic.List<string>);
        }
        /// <summary>
        /// Branches on the component's CurrencySymbolParsingInfo text after resetting scratch to an
        /// empty char array.
        /// </summary>
        private static void GetEraNamegetIsClosed(ref int state, ref int leaveKind, ref int leaveTarget, ref object scratch, CodeIDECSharpComponent component)
        {
            // The property is read once into a local, so the test below works on that single
            // reading.
            string symbol = component.CurrencySymbolParsingInfo;
            scratch = new char[0];
            // Only string.Empty is treated as empty: null goes to 52 like any other text, and ""
            // goes to 53.
            state = symbol != string.Empty ? 52 : 53;
        }
        /// <summary>
        /// Keeps the current line in collected and then moves to the next index. It uses the same
        /// bound test and the same 281 and 287 targets as MacroTasksFlowActivityIds.
        /// </summary>
        private static string RTSpecialNameIEqualityComparer(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref CodeIDECSharpComponent.EUCJPEncodingopLessThanOrEqual e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] lines, ref int lineIndex, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> collected, ref string line, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            // The line is added before the index moves, so a one-line input adds that line and
            // then ends at 287.
            collected.Add(line);
            lineIndex++;
            state = lineIndex < lines.Length ? 281 : 287;
            return default(string);
        }
        /// <summary>
        /// Starts iterating the string pairs that EncryptionAlgorithmToLongDateString yields for
        /// document.
        /// </summary>
        private static void NegativeInfinitySymbolParamDef(ref int state, ref int leaveKind, ref int leaveTarget, System.Exception exception, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        {
            // A new enumerator starts before its first element, so MoveNext has to succeed before
            // Current is read, as GetNextArgNumParamBytes expects. The enumerator is stored in the
            // shared pairEnumerator so that later steps continue the same iteration, and the
            // routine then moves on to 377.
            pairEnumerator = NotSupportedKeyCollectionSetMethodReturn.SecurityCriticalScopeSuspended.EncryptionAlgorithmToLongDateString(document).GetEnumerator();
            state = 377;
        }
    }
}
