/*
 * Static step helpers for a Grasshopper C# script component. Each helper takes the caller's
 * working variables by ref and does one small action, such as testing a file, comparing a counter
 * with a count, reading an input, extracting a generic type argument or running a compiled script.
 * Most then write a numeric step code into flagcheck so the caller can choose the next step; some
 * only reset intcheck or set trainercheck. Because counters such as vari, ver and index, the
 * struct enumerators and the lists are passed by ref, their changes carry back into the caller
 * between steps. Many helpers return default, so their real effect is the ref writes;
 * ReadThroughBase is the one instance method, and it exists so a static helper can reach
 * base.Read.
 */
using Eto.Drawing;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino.PlugIns;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using SD = System.Drawing;
using static System.Environment;
using MessageBox = System.Windows.Forms.MessageBox;
using Path = System.IO.Path;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {



        /// <summary>
        /// Hands back the caller's ThisType list as it was passed and only zeroes intcheck;
        /// flagcheck is not written, so the step code the caller already holds stays as it was.
        /// </summary>
        private static List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> ConvRUnMayLeakOnAbort(ref int flagcheck, ref int intcheck, ref int trainercheck, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> ThisType, ref string script, ref string[] args, ref object returnValue, ref System.Threading.CancellationToken cancelToken, ref SyntaxTree tree, ref SyntaxNode node, ref MetadataReferenceProperties mrp, ref SemanticModel semanticModel, ref MethodDeclarationSyntax mds, ref Dictionary<string, string> namvalValue, ref string prefix, ref XDocument codedoc, ref SeparatedSyntaxList<ParameterSyntax> sspp, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator ssppEnum, ref ParameterSyntax prm, ref SyntaxToken identifier, ref string type, ref ITypeSymbol ityp, ref GH_ParamAccess parmAccess, ref INamedTypeSymbol namType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> itypsym, ref bool boolval, ref string boolstr, ref bool boolcode, ref bool boolerror, CodeIDECSharpComponent component)
        {
            var result = ThisType;
            // Only intcheck changes here; every other ref argument is left exactly as the caller
            // passed it.
            intcheck = 0x0;
            return result;

        }
    
        /// <summary>
        /// Takes the element type out of a one-argument generic named type and marks the parameter
        /// for tree access, then writes 167 into flagcheck; the list return value is always default
        /// (null).
        /// </summary>
        private static List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> DSASignatureFormatterBrfalseS(ref int flagcheck, ref int intcheck, ref int trainercheck, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> ThisType, ref string script, ref string[] args, ref object returnValue, ref System.Threading.CancellationToken cancelToken, ref SyntaxTree tree, ref SyntaxNode node, ref MetadataReferenceProperties mrp, ref SemanticModel semanticModel, ref MethodDeclarationSyntax mds, ref Dictionary<string, string> namvalValue, ref string prefix, ref XDocument codedoc, ref SeparatedSyntaxList<ParameterSyntax> sspp, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator ssppEnum, ref ParameterSyntax prm, ref SyntaxToken identifier, ref string type, ref ITypeSymbol ityp, ref GH_ParamAccess parmAccess, ref INamedTypeSymbol namType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> itypsym, ref bool boolval, ref string boolstr, ref bool boolcode, ref bool boolerror, CodeIDECSharpComponent component)
        {
            // namType must be non-null and generic with at least one type argument; on a
            // non-generic type TypeArguments is empty and the index below throws
            // IndexOutOfRangeException.
            itypsym = namType.TypeArguments;
            // For a named type written as X<int>, itypsym holds [int] and ityp becomes int; any
            // further type arguments are ignored.
            ityp = itypsym[0];
            // Tree access is set unconditionally, so a caller that reaches this step has already
            // decided the parameter is tree-shaped.
            parmAccess = GH_ParamAccess.tree;
            flagcheck = 167;
            return default;

        }

    
        /// <summary>
        /// Compares the loop counter vari with FileSourceNameLocked.Count without moving it, and so
        /// serves as the initial bound check before the first pass.
        /// </summary>
        private static void CollapsedTypeLibFuncAttribute(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref object forValue, ref object[] fastvalues, ref object[] paramsValues, ref int vari, ref int ifcheck, ref object fastreturn, ref Type funcType, ref object fastargs, ref MethodInfo carrierMethod, ref object[] argsArray, ref MethodInfo convertMethod, ref object convertResult, ref Type convertType, ref object outgoingForm, ref MethodInfo outgoingGenericMethodInfo, ref object[] typedArrayOutgoingInstance, ref object[] typedArrayOutgoingArray, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outgoingList, ref int indexJustify, ref int methodCheck, ref GH_ParamAccess fromGH_ParamAccess, ref TargetInvocationException targetInvocationException, ref Exception generalException, CodeIDECSharpComponent CodeIDECSComponent, IGH_DataAccess dataAccess)
        {
            // With Count 3: vari 0, 1 or 2 gives 0xB5, and vari 3 gives 0xC1; an empty collection
            // gives 0xC1 straight away, so the loop body is skipped.
            var inputCapValue = CodeIDECSComponent.FileSourceNameLocked.Count > vari ? 0xB5 : 0xC1;

            flagcheck = inputCapValue;
        }

    
        /// <summary>
        /// Writes 4 into intcheck and changes nothing else; flagcheck is untouched, so the next
        /// step comes from whatever code the caller already holds.
        /// </summary>
        private static void SurrogateForCyclicalReferenceThreadPoolBoundHandle(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref string errorMessage, ref Exception error, ref object outputValue, ref bool compileSuccess, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> errors, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> warnings, ref string errorstr, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator err, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli error_diag, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli warning_diag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorLog, ref string referenceResourceName, ref int set, ref string str_Equals, ref string str_ToString, ref string objstr, ref string objstr1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler dash, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler newval, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler tossobj, ref string namval, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fixnam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler experr, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathLog, ref string pathfix, ref int ver, ref GH_ParamAccess fromGH_ParamAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler runerr, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler execerr, ref string ev, ref int evr, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler authService, ref string scriptLineInfo, ref int scriptLineNumber, ref List<string> packagesRemoved, ref List<string> packagesUnavailable, ref string[] t, ref int t1, ref string p2, ref string f, ref string f1, ref string c, ref (int, int) spans, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler span, ref string sb, ref string pro, ref XDocument docx, ref IEnumerator<string> docx_e, ref string PATH, ref string filename, ref IEnumerator<(string, string)> time, ref (string, string) wide, ref string input, ref Exception error1, ref ScriptOptions opt, ref Script<object> scr, ref Compilation compiled, ref IEnumerable<Diagnostic> diagnose, ref string comp, ref System.Threading.CancellationToken cq, ref ScriptState<object> rs, ref MethodInfo run_method, ref Exception setException, CodeIDECSharpComponent component)
        {
            intcheck = 0x4;
        }

    
        /// <summary>
        /// Sets intcheck to 4 and trainercheck to 0xD6 without touching flagcheck or the
        /// data-access arguments.
        /// </summary>
        private static void WarningDiscretionaryAclDefaulted(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exblue, ref object forValue, ref object[] fastvalues, ref object[] paramsValues, ref int vari, ref int ifcheck, ref object fastreturn, ref Type funcType, ref object fastargs, ref MethodInfo carrierMethod, ref object[] argsArray, ref MethodInfo convertMethod, ref object convertResult, ref Type convertType, ref object outgoingForm, ref MethodInfo outgoingGenericMethodInfo, ref object[] typedArrayOutgoingInstance, ref object[] typedArrayOutgoingObject, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outgoingList, ref int indexJustify, ref int methodCheck, ref GH_ParamAccess fromGH_ParamAccess, ref TargetInvocationException targetInvocationException, ref Exception generalException, CodeIDECSharpComponent CodeIDECSComponent, IGH_DataAccess dataAccess)
        {
            intcheck = 0x4;
            trainercheck = 0xD6;
        }

    
        /// <summary>
        /// Returns the CsCartoon2 bitmap from the project resources and zeroes intcheck; flagcheck
        /// is not written.
        /// </summary>
        private static SD.Bitmap DeserializeSingleArrayTypeInfo(ref int flagcheck, ref int intcheck, ref int trainercheck)
        {
            var icon = Properties.Resources.CsCartoon2;

            intcheck = 0x0;

            return icon;

        }

    
        /// <summary>
        /// Chooses between two step codes depending on whether the current dictionary entry's value
        /// is already in the destination list, so a repeated value takes a different branch.
        /// </summary>
        private static List<string> OtherPermissionRequestEvidence(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref List<string> destinationFilesPaths, ref object converter, ref System.Threading.CancellationToken token, ref XDocument docx, ref IEnumerator<KeyValuePair<string, string>> mydocx, ref KeyValuePair<string, string> entry, ref string filename, ref string arch, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hole, ref IEnumerator<(string, string)> therefiles, ref (string, string) therefiles_enum, ref string therefile_attribute, ref Exception error, string val, CodeIDECSharpComponent component)
        {
            // List.Contains scans linearly with string equality, which is ordinal and
            // case-sensitive: with destinationFilesPaths ["a.dll"], an entry value "a.dll" gives
            // 0x69, while "A.dll" or "b.dll" gives 0x57.
            var intcycled = destinationFilesPaths.Contains(entry.Value) ? 0x69 : 0x57;

            flagcheck = intcycled;

            // The null list result is not used as data; the step code in flagcheck is what this
            // call produces.
            return default;

        }

    
        /// <summary>
        /// Records temparch in stray_dll and moves to step 0x115; the string return is always null.
        /// </summary>
        private static string IConnectionPointIMPLTYPEFLAGFDEFAULT(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception e, ref setProcessorArchitectureWdiDiagnostic wdi, ref object hapObject, ref string line, ref HashSet<string> refUseFileNameOnly, ref List<string> refs, ref List<string>.Enumerator er, ref List<string> lines_temp, ref List<string> ls_temp, ref string[] temp_arr, ref int index, ref string file, ref string lib, ref List<string>.Enumerator tempEnum, ref string tempPath, ref List<string> stray_dll, ref List<string> strayunion, ref string temparch, ref string source, ref string staticFiles, ref List<string> references, string path)
        {
            // List.Add does not check for duplicates, so calling this step twice with the same
            // temparch adds it twice.
            stray_dll.Add(temparch);
            flagcheck = 0x115;
            return default;
        }

    
        /// <summary>
        /// Writes the file location of the assembly that defines GH_ISerializable into the caller's
        /// filename and moves to step 0x62; the list return is always default.
        /// </summary>
        private static List<string> NDataAssemblyBuilderAccess(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref List<string> destinationFilesPaths, ref object converter, ref System.Threading.CancellationToken token, ref XDocument docx, ref IEnumerator<KeyValuePair<string, string>> mydocx, ref KeyValuePair<string, string> entry, ref string filename, ref string arch, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hole, ref IEnumerator<(string, string)> therefiles, ref (string, string) therefiles_enum, ref string therefile_attribute, ref Exception error, string val, CodeIDECSharpComponent component)
        {
            var batch_fullname = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            // filename is a ref shared with DefineByValArraygetMaximumConcurrencyLevel, whose
            // File.Exists test reads this same variable.
            filename = batch_fullname;
            flagcheck = 0x62;

            return default;

        }

    
        /// <summary>
        /// Advances the warnings index ver and picks the next step by whether another warning
        /// remains.
        /// </summary>
        private static void MakeGenericTypeTristate(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref string errorMessage, ref Exception error, ref object outputValue, ref bool compileSuccess, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> errors, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> warnings, ref string errorstr, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator err, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli error_diag, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli warning_diag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorLog, ref string referenceResourceName, ref int set, ref string str_Equals, ref string str_ToString, ref string objstr, ref string objstr1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler dash, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler newval, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler tossobj, ref string namval, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fixnam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler experr, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathLog, ref string pathfix, ref int ver, ref GH_ParamAccess fromGH_ParamAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler runerr, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler execerr, ref string ev, ref int evr, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler authService, ref string scriptLineInfo, ref int scriptLineNumber, ref List<string> packagesRemoved, ref List<string> packagesUnavailable, ref string[] t, ref int t1, ref string p2, ref string f, ref string f1, ref string c, ref (int, int) spans, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler span, ref string sb, ref string pro, ref XDocument docx, ref IEnumerator<string> docx_e, ref string PATH, ref string filename, ref IEnumerator<(string, string)> time, ref (string, string) wide, ref string input, ref Exception error1, ref ScriptOptions opt, ref Script<object> scr, ref Compilation compiled, ref IEnumerable<Diagnostic> diagnose, ref string comp, ref System.Threading.CancellationToken cq, ref ScriptState<object> rs, ref MethodInfo run_method, ref Exception setException, CodeIDECSharpComponent component)
        {
            // The pre-increment writes through the ref, so the caller's ver advances too; the
            // compare below uses the new value.
            var next = ++ver;

            // With warnings.Count 2: ver 0 becomes 1, and 1 < 2 gives 0x147; ver 1 becomes 2,
            // which gives 0x14E. A null warnings list throws NullReferenceException here.
            var nextState = next < warnings.Count ? 0x147 : 0x14E;

            flagcheck = nextState;
            return;
        }

    
        /// <summary>
        /// Loop-continue check: it increments vari and then tests it against
        /// FileSourceNameLocked.Count, picking the same two codes as CollapsedTypeLibFuncAttribute.
        /// </summary>
        private static void MetadataSectionDependentOSDatagetPrivilegeName(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref object forValue, ref object[] fastvalues, ref object[] paramsValues, ref int vari, ref int ifcheck, ref object fastreturn, ref Type funcType, ref object fastargs, ref MethodInfo carrierMethod, ref object[] argsArray, ref MethodInfo convertMethod, ref object convertResult, ref Type convertType, ref object outgoingForm, ref MethodInfo outgoingGenericMethodInfo, ref object[] typedArrayOutgoingInstance, ref object[] typedArrayOutgoingArray, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outgoingList, ref int indexJustify, ref int methodCheck, ref GH_ParamAccess fromGH_ParamAccess, ref TargetInvocationException targetInvocationException, ref Exception generalException, CodeIDECSharpComponent CodeIDECSComponent, IGH_DataAccess dataAccess)
        {
// The increment happens before the compare and persists in the caller through the ref, so each
// call moves the loop forward by exactly one.
vari++;

            // With Count 3: vari 1 becomes 2 and gives 0xB5; vari 2 becomes 3 and gives 0xC1,
            // which ends the loop after indices 0, 1 and 2.
            var methodcheckC1 = CodeIDECSComponent.FileSourceNameLocked.Count > vari ? 0xB5 : 0xC1;

            flagcheck = methodcheckC1;
        }

    
        /// <summary>
        /// Static wrapper that reads the component's saved state through the base class reader.
        /// </summary>
        private static bool getWindowsIdentitySecurityContextRunData(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref object forValue, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string compiledText, ref bool compiled, ref System.Threading.CancellationToken cancelToken, ref ScriptState<object> state, ref MethodInfo runMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // The helper calls the base Read directly, and its result is passed through unchanged to
            // the caller.
            var result = component.ReadThroughBase(reader);

            // flagcheck is left unchanged; only intcheck is reset after the read.
            intcheck = 0;

            return result;
        }

        /// <summary>
        /// Needed because base.Read can only be called from an instance member of this derived
        /// class, so the static helper goes through this method instead of calling base.Read
        /// itself.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

    
        /// <summary>
        /// Tests whether the dictionary entry enumerator exists and picks a step code from that.
        /// </summary>
        private static List<string> AccountDomainAdminsSidgetCanSeek(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref List<string> destinationFilesPaths, ref object converter, ref System.Threading.CancellationToken token, ref XDocument docx, ref IEnumerator<KeyValuePair<string, string>> mydocx, ref KeyValuePair<string, string> entry, ref string filename, ref string arch, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hole, ref IEnumerator<(string, string)> therefiles, ref (string, string) therefiles_enum, ref string therefile_attribute, ref Exception error, string val, CodeIDECSharpComponent component)
        {
            // The flag is 1 when mydocx is null and 0 otherwise, so the result is 0x6D for a null
            // enumerator and 0x6C when one exists; multiplying by 0x01 leaves the flag as it is.
            var canNotSeek = mydocx is null ? 1 : 0; flagcheck = (canNotSeek * 0x01)+0x6C;

            return default;
        }

    
        /// <summary>
        /// Picks a step code by whether a type was found; assemblyMethod is not touched and the
        /// bool result is always false.
        /// </summary>
        private static bool GetFileLineNumberGetEnumValues(ref int flagcheck, ref int intcheck, ref int trainercheck, ref MethodInfo assemblyMethod, Type assemblyType, string str)
        {
            // A null assemblyType gives 0xE5 and a non-null one gives 0xE6; str is not read.
            var localAssemblyFileCheck = assemblyType is null ? 0x0 : 0x1; flagcheck = (localAssemblyFileCheck * 0x01)+0xE5;

            return default;

        }

    
        /// <summary>
        /// Runs the compiled script to completion, stores its return value on the component and
        /// branches on whether that value is null.
        /// </summary>
        private static void getSkipVerificationGetLocalValue(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref string errorMessage, ref Exception error, ref object outputValue, ref bool compileSuccess, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> errors, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> warnings, ref string errorstr, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator err, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli error_diag, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli warning_diag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorLog, ref string referenceResourceName, ref int set, ref string str_Equals, ref string str_ToString, ref string objstr, ref string objstr1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler dash, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler newval, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler tossobj, ref string namval, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fixnam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler experr, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathLog, ref string pathfix, ref int ver, ref GH_ParamAccess fromGH_ParamAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler runerr, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler execerr, ref string ev, ref int evr, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler authService, ref string scriptLineInfo, ref int scriptLineNumber, ref List<string> packagesRemoved, ref List<string> packagesUnavailable, ref string[] t, ref int t1, ref string p2, ref string f, ref string f1, ref string c, ref (int, int) spans, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler span, ref string sb, ref string pro, ref XDocument docx, ref IEnumerator<string> docx_e, ref string PATH, ref string filename, ref IEnumerator<(string, string)> time, ref (string, string) wide, ref string input, ref Exception error1, ref ScriptOptions opt, ref Script<object> scr, ref Compilation compiled, ref IEnumerable<Diagnostic> diagnose, ref string comp, ref System.Threading.CancellationToken cq, ref ScriptState<object> rs, ref MethodInfo run_method, ref Exception setException, CodeIDECSharpComponent component)
        {
            // cq is reset to the default token, which can never be cancelled, so a long-running
            // script cannot be stopped through this call.
            cq = default;
            // .Result blocks until the script finishes, and any exception from the script or its
            // compilation arrives wrapped in an AggregateException; a null scr throws
            // NullReferenceException first.
            rs = scr.RunAsync(cancellationToken: cq).Result;

            component.ApplicationWriteLineAsync = rs.ReturnValue;
            // A non-null return value gives 0x180 and a null one gives 0x182; a script that
            // returns nothing therefore takes the 0x182 branch.
            var returnCheck = component.ApplicationWriteLineAsync != null ? 0x0 : 0x2; flagcheck = (returnCheck * 0x01)+0x180;
        }

    
        /// <summary>
        /// Records temparch in strayunion, then advances index over temp_arr and picks a step by
        /// whether more elements remain.
        /// </summary>
        private static string AnsiCharMarshalerTailcall(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception e, ref setProcessorArchitectureWdiDiagnostic wdi, ref object hapObject, ref string line, ref HashSet<string> refUseFileNameOnly, ref List<string> refs, ref List<string>.Enumerator er, ref List<string> lines_temp, ref List<string> ls_temp, ref string[] temp_arr, ref int index, ref string file, ref string lib, ref List<string>.Enumerator tempEnum, ref string tempPath, ref List<string> stray_dll, ref List<string> strayunion, ref string temparch, ref string source, ref string staticFiles, ref List<string> references, string path)
        {
            strayunion.Add(temparch);
            index++;

            // With temp_arr.Length 3: index 1 becomes 2 and gives 0x111; index 2 becomes 3 and
            // gives 0x117. An empty array gives 0x117 after the first call.
            var nextState = index < temp_arr.Length? 0x111 : 0x117;
            flagcheck = nextState;

            return default;
        }

    
        /// <summary>
        /// Same null test as GetFileLineNumberGetEnumValues but with its own base code, so the two
        /// call sites branch to different steps.
        /// </summary>
        private static bool RuntimePropertyInfoSink(ref int flagcheck, ref int intcheck, ref int trainercheck, ref MethodInfo assemblyMethod, Type assemblyType, string str)
        {
            // A null assemblyType gives 0xEB and a non-null one gives 0xEC; the bool result is
            // always false.
            var intTryGet = assemblyType is null ? 0x0 : 0x1; 
flagcheck = (intTryGet * 0x01)+0xEB;
            return default;

        }

    
        /// <summary>
        /// Checks whether a class symbol derives directly from the wanted base type and writes the
        /// answer as a step code; found, isMatch and result are not set here.
        /// </summary>
        private static bool ResolveAssociates(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref object forValue, ref System.Threading.CancellationToken cancelToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties mrp, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool result, ref List<ClassDeclarationSyntax>.Enumerator classes, ref ClassDeclarationSyntax classDecl, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol checkSymbol, ref bool isMatch, ref Exception error, ref string className, string val)
        {
  // Only the immediate BaseType is compared, so a class that inherits the wanted type through an
  // intermediate class does not match. The Default comparer ignores nullable annotations.
  var validatedPromotedClass = SymbolEqualityComparer.Default.Equals(checkSymbol.BaseType, baseType) ? 0x0 : 0x1; 
            // Match gives 0x83 and no match gives 0x84; a null checkSymbol throws
            // NullReferenceException before the compare.
            flagcheck = (validatedPromotedClass * 0x01)+0x83;
            return default;
    }

    
        /// <summary>
        /// Reads the input at index ifcheck into fastreturn and branches on whether the value is a
        /// Grasshopper goo wrapper.
        /// </summary>
        private static void COMServerImplementedClsidConsoleModifiers(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exblue, ref object forValue, ref object[] fastvalues, ref object[] paramsValues, ref int vari, ref int ifcheck, ref object fastreturn, ref Type funcType, ref object fastargs, ref MethodInfo carrierMethod, ref object[] argsArray, ref MethodInfo convertMethod, ref object convertResult, ref Type convertType, ref object outgoingForm, ref MethodInfo outgoingGenericMethodInfo, ref object[] typedArrayOutgoingInstance, ref object[] typedArrayOutgoingObject, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outgoingList, ref int indexJustify, ref int methodCheck, ref GH_ParamAccess fromGH_ParamAccess, ref TargetInvocationException targetInvocationException, ref Exception generalException, CodeIDECSharpComponent CodeIDECSComponent, IGH_DataAccess dataAccess)
        {
// fastreturn is reset to null first, so if GetData leaves the reference unchanged, a value from an
// earlier index is not tested again by mistake.
object outValue = null;
            fastreturn = outValue;
            // The bool returned by GetData is ignored; a missing input falls through to the type
            // test with fastreturn still null.
            dataAccess.GetData(ifcheck, ref fastreturn);
            // An IGH_Goo value gives 0xB8; anything else, including null, gives 0xB9.
            var gooCheck = fastreturn is IGH_Goo ? 0x0 : 0x1; flagcheck = (gooCheck * 0x01)+0xB8;
        }

    
        /// <summary>
        /// Advances tempEnum by one element and writes 0x107 while elements remain or 0x109 once
        /// the list is exhausted; the string return is always null.
        /// </summary>
        private static string getIsValueFaultedUnmarshal(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref setProcessorArchitectureWdiDiagnostic wdi, ref object data, ref string line, ref HashSet<string> references, ref List<string> refs_endswi, ref List<string>.Enumerator samerefs, ref List<string> lines_temp, ref List<string> ls_temp, ref string[] temp_arr, ref int index, ref string file, ref string lib, ref List<string>.Enumerator tempEnum, ref string tempPath, ref List<string> stray_dll, ref List<string> strayunion, ref string temparch, ref string source, ref string staticFiles, ref List<string> references_endswalk, string path)
        {
// List<string>.Enumerator is a struct, so the ref parameter is what makes MoveNext advance the
// caller's enumerator; through a copy, every call would restart from the same position.
var nextState = tempEnum.MoveNext() ? 0x107 : 0x109;
flagcheck = nextState;
            return null;
        }

    
        /// <summary>
        /// Tests whether the ref filename names an existing file: 0x65 if it does, 0x68 if it does
        /// not.
        /// </summary>
        private static List<string> DefineByValArraygetMaximumConcurrencyLevel(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref List<string> destinationFilesPaths, ref object converter, ref System.Threading.CancellationToken token, ref XDocument docx, ref IEnumerator<KeyValuePair<string, string>> mydocx, ref KeyValuePair<string, string> entry, ref string filename, ref string arch, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hole, ref IEnumerator<(string, string)> therefiles, ref (string, string) therefiles_enum, ref string therefile_attribute, ref Exception error, string val, CodeIDECSharpComponent component)
        {
// File.Exists returns false instead of throwing for null, empty or malformed paths, so those
// inputs take the 0x68 branch.
var intTryGet = File.Exists(filename) ? 0x0 : 0x3; 
flagcheck = (intTryGet * 0x01)+0x65;
            return default;

        }

    
        /// <summary>
        /// Branches on whether the XML reference node was found: non-null gives 0x1CF and null
        /// gives 0x1D2; nothing else is read or written.
        /// </summary>
        private static void RequireHexPrefixApplicationEvidence(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref object converter, ref string timebase, ref string addl, ref string action, ref string predicate, ref XmlDocument docx, ref XmlNode mydocx, ref string mydocx_nameCurrent, ref bool mydocx_foundLoc, ref System.Collections.IEnumerator mydocx_e, ref XmlNode mydocx_cp, ref XmlAttribute mydocx_ca, ref XmlNode proceduralXmlReferenceCheck, ref IDisposable disposableObject, ref XmlElement disposableObject_x, ref XmlAttribute disposableObject_a, ref XmlElement disposableObject_pe, ref XmlElement disposableObject_pca, ref string svalValue, ref Exception error, CodeIDECSharpComponent component)
        {
            var nodeCheck = proceduralXmlReferenceCheck != null ? 0x0 : 0x3; flagcheck = (nodeCheck * 0x01)+0x1CF;

        }

    
        /// <summary>
        /// Branches on whether the file named by the component's BinaryLengthTrim exists: 0x18C if
        /// it exists, 0x18D otherwise; the bool result is always false.
        /// </summary>
        private static bool NumUTCTimeMarkStartProfile(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception exwids, ref object forValue, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string compiledText, ref bool compiled, ref System.Threading.CancellationToken cancelToken, ref ScriptState<object> state, ref MethodInfo runMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            var boolSymbol = File.Exists(component.BinaryLengthTrim) ? 0x0 : 0x1;flagcheck = (boolSymbol * 0x01)+0x18C;
            return default;

        }

    
        /// <summary>
        /// Only zeroes intcheck and returns null; the diagnostics argument and the errors list are
        /// not read or changed.
        /// </summary>
        private static string WindowssetCompoundAceType(ref int flagcheck, ref int intcheck, ref int trainercheck, ref List<Diagnostic> errors, ref object a3, ref string relativePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fileLocation, IEnumerable<Diagnostic> diagnostics)
        {
            intcheck = 0x0;
            return default;

        }

    
        /// <summary>
        /// Branches on whether endFileToken names an existing file. The order is the reverse of the
        /// other file checks: an existing file gives the higher code, 0x1C, and a missing or null
        /// path gives 0x1B.
        /// </summary>
        private static void HStringgetAuthenticationType(ref int flagcheck, ref int intcheck, ref int trainercheck, ref object forValue, ref string errorMessage, ref string Token, ref string HybridToken, ref string temp_dll_token, ref string salt_token, ref string refToken, ref string btsToken, ref string relativePathToken, ref string endFileToken, ref string cloudcheckToken, ref string cloudEntryToken, ref string localToggle, ref string localToken, ref string temp_token, ref string cloudToggle, ref string cloudToken, ref string localEntryToken, ref string horizonToken, ref string binaryToken, ref string extraToken, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hot, ref string currentURL, ref Guid assemblyGuid, ref string cookieurl, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler dnetrooturl, ref string githuburl, ref string nugeturl, ref string boosturl, string inputURL, string ticklecookieurl, CodeIDECSharpComponent component)
        {
            flagcheck = File.Exists(endFileToken) ? 0x1C : 0x1B;
        }

    
        /// <summary>
        /// Always returns false and zeroes intcheck; none of the enumerator or item arguments is
        /// read, and flagcheck is left for the caller to decide.
        /// </summary>
        private static bool GetRuntimeEventsZone(ref int flagcheck, ref int intcheck, ref int trainercheck, Exception e, ref string scriptText, ref object hapObject, ref HashSet<string> Item1, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime Item2, ref IEnumerator<string> ienum, ref string skip, ref string item, ref bool read, CodeIDECSharpComponent component)
        {
bool docontinue = false;
intcheck = 0x0;
            return docontinue;
        }
    
    }
}
