/*
 * Each method is one step of a larger routine on the component; the steps share that routine's
 * locals through ref parameters and receive the component as an argument. A step reads or updates
 * those locals and then either writes the next step number into state, or sets exitKind (sometimes
 * with resumeState) and returns. Two-way branches use (condition ? 0 : 1) * k + base, so true goes
 * to base and false to base + k. Enumerator loops use (MoveNext() ? 1 : 0) * -k + base, so another
 * item goes to base - k and exhaustion goes to base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System.Text.Json;
using System.Xml;
using System.Linq.Expressions;
using System.Threading;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Reflection;
using Rhino.Display;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.Win32.SafeHandles;
using System.Security.AccessControl;
using System.Security.Policy;
using System.Runtime.Versioning;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step in a routine whose locals hold a syntax tree, a semantic model, a class
        /// enumerator and a baseType symbol. It chooses the next step from whether baseType was
        /// resolved. The bool result is always default (false), so callers must rely on the state
        /// it writes, not on the return value.
        /// </summary>
        private static bool getUsagePatternsgetDateStart(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool flag1, ref bool flag2, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool found, ref System.Exception error, ref string text, string source)
        {
            // baseType non-null gives 0 * 2 + 125 = 125, and a null baseType gives 1 * 2 + 125 =
            // 127. Any change to either constant moves both targets, so the step numbers elsewhere
            // must be kept in line.
            state = (baseType != null ? 0 : 1) * 2 + 125;
            // The return value carries no information; the effect of this step is the state
            // written above.
            return default;
        }
        /// <summary>
        /// Step in the routine whose locals track previous code, parameter lists, line buffers and
        /// Microsoft.CodeAnalysis scripting objects. It does no work on them and only passes
        /// control on to the next step.
        /// </summary>
        private static void InstanceMethodOnlyIsInputRedirected(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException, ref string previousCode, ref System.Exception error, ref object scratch, ref bool codeChanged, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> newParameters, ref string paramText, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator parameterEnumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle parameter, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle otherParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int,int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string text18, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // Unconditional jump to step 369, with no locals changed. Removing it would leave
            // state at its current value, so the driver would run this same step again.
            state=369;
        }

        /// <summary>
        /// Cleanup step for the routine that walks key/value string pairs and holds a Grasshopper
        /// assembly path. It releases the pair enumerator before leaving.
        /// </summary>
        private static void getCurrentContextPercentDecimalSeparator(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref string text1, ref object scratch, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string,string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string,string> entry, ref string text4, ref string grasshopperPath, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // The enumerator is disposed before exitKind is set, so its resources are released on
            // this exit path even though no further step of the loop runs. This step is the point
            // where that release happens.
            entryEnumerator.Dispose();
            // exitKind 1 is written without a new state, which ends stepping on this path. It is
            // the same exit kind used after disposal in the distinct-string routine further down.
            exitKind=1;
        }
        /// <summary>
        /// Branch on whether the Grasshopper assembly path was found. It belongs to the same
        /// routine and shares the same locals as the cleanup step above.
        /// </summary>
        private static void AcquireReaderLockSIDANDATTRIBUTES(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref string text1, ref object scratch, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string,string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string,string> entry, ref string text4, ref string grasshopperPath, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // grasshopperPath non-null gives 0 * 3 + 68 = 68, and null gives 1 * 3 + 68 = 71. Only
            // null is tested here, so a non-null but unusable path still takes the 68 branch.
            state = (grasshopperPath != null ? 0 : 1) * 3 + 68;
        }
        /// <summary>
        /// Branch at the start of the solve routine. Its locals hold input and output value arrays,
        /// reflection MethodInfo objects and the Grasshopper data access. The choice depends on a
        /// member of the component that the preview step below casts to CodeIDEScriptBase.
        /// </summary>
        private static void ByteTokenEncodingAssertFilter(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value1, ref System.Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] arguments1, ref System.Reflection.MethodInfo method2, ref object value3, ref System.Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] arguments2, ref object[] arguments3, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputParameters, ref int index1, ref int index2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // A non-null member gives 192 and null gives 193, with a multiplier of 1 so the two
            // targets are adjacent.
            state=(component.SubcategoryMembershipFormIdna != null ? 0 : 1 )*1+192;
        }

        /// <summary>
        /// Step in a routine that returns a list of strings and whose locals include an XDocument,
        /// string pair enumerators and an assembly path. It reads where the assembly defining
        /// CodeIDEScriptBase was loaded from and branches on the outcome.
        /// </summary>
        private static System.Collections.Generic.List<string> ProcessorArchitectureINTELliveSessionList(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string,string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string,string> entry, ref string assemblyPath, ref string text1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string text2, ref System.Exception error, string source, CodeIDECSharpComponent component)
        {
            // typeof(CodeIDEScriptBase).Assembly.Location gives the file path of the assembly that
            // defines the script base class. Later steps of this routine can use it through the
            // assemblyPath ref.
            assemblyPath = typeof(CodeIDEScriptBase).Assembly.Location;
            // assemblyPath non-null gives 0 * 5 + 94 = 94, and null gives 1 * 5 + 94 = 99.
            state=(assemblyPath != null ? 0 : 1 )*5+94;
            // The list result is default (null) here; the routine's actual list travels through
            // the result ref, not through this return.
            return default;
        }
        /// <summary>
        /// Exit step for a routine whose locals are four strings and an exception. It ends that
        /// routine without touching them.
        /// </summary>
        private static void SizedReferencePRIExceptionInfo(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Exception error, CodeIDECSharpComponent component)
        {
            // exitKind 0 with no value work is the plain return used by several routines in this
            // class.
            exitKind=0;
        }

        /// <summary>
        /// Suspension step in the code-change routine. It sets no new state and instead records
        /// where the routine continues.
        /// </summary>
        private static void OriginalExceptionRunningContinuationList(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException, ref string previousCode, ref System.Exception error, ref object scratch, ref bool codeChanged, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> newParameters, ref string paramText, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator parameterEnumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle parameter, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle otherParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int,int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string text18, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // exitKind 4 is always written together with a resumeState here and in the two other
            // shown steps that use it. The driver therefore has a step number to continue from.
            exitKind=4;
            // Continuation point 376 is stored in resumeState and not in state, so it takes effect
            // only when the driver acts on exitKind 4.
            resumeState=376;
        }
        /// <summary>
        /// Branch step in a routine with many string locals, a component Guid and two string
        /// arguments. It tests text17 for emptiness.
        /// </summary>
        private static void IsOKToActivateControlCDelegateData(ref int state,ref int exitKind,ref int resumeState, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text21, ref Guid componentId, ref string text22, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref string text23, ref string text24, ref string text25, string argument1, string argument2, CodeIDECSharpComponent component)
        {
            // scratch is a shared object slot that steps reuse for temporary values. Here it holds
            // a zero-length char array, which is turned into a string on the next line.
            scratch = new char[0];
            // new string over a zero-length array is the empty string. An empty text17 gives 0 * 1
            // + 31 = 31, and any other value, including null, gives 32, because == on strings
            // compares contents and null is not equal to "".
            state=(text17 == new string((char[])scratch) ? 0 : 1 )*1+31;
        }

        /// <summary>
        /// Branch inside the routine that gathers distinct strings into seen and result from parts
        /// and lines of source. It tests how the current line ends.
        /// </summary>
        private static string GetTypeFromHandleSecurityControlEvidence(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException, ref RijndaelManagedTransformModeGetData closure, ref object scratch, ref string text1, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string>.Enumerator enumerator1, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string[] parts, ref int partIndex, ref string part, ref string line, ref System.Collections.Generic.List<string>.Enumerator enumerator2, ref string item, ref System.Collections.Generic.List<string> list4, ref System.Collections.Generic.List<string> list5, ref string text2, ref string text3, ref string text4, ref System.Collections.Generic.List<string> result, string source)
        {
            // A one-character array is stored in scratch, and its only character is computed from
            // an integer XOR on the next line. The resulting string is the suffix tested below.
            scratch = new char[1];
            ((char[])scratch)[0] = (char)(12 ^ 55);
            // The current line ending with that one-character string gives 252; otherwise the step
            // goes to 253. EndsWith with a string argument uses culture-sensitive comparison by
            // default.
            state=(line.EndsWith(new string((char[])scratch)) ? 0 : 1 )*1+252;
            // As with the other branch steps, the string return is default and only state matters.
            return default;
        }
        /// <summary>
        /// Setup step of the solve routine. It splits the component's parameter list into outputs
        /// and inputs, sizes the value arrays to match, and resets both cursors before the loop.
        /// </summary>
        private static void getEventSourceAsyncLocal(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value1, ref System.Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] arguments1, ref System.Reflection.MethodInfo method2, ref object value3, ref System.Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] arguments2, ref object[] arguments3, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputParameters, ref int index1, ref int index2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The Where filter delegate is created once and cached in a static field through ??=,
            // so later solves reuse it. outputParameters keeps only the parameters that the cached
            // predicate accepts, as a new list.
            outputParameters=component.StoreOperationStageComponentReadSubTree.Where(CheckNameFNonExtensible.ObjectStringReference??=new Func<TypeNamelcid.HostProtectionAttributeDangerousGetHandle,bool>(CheckNameFNonExtensible.ComConversionLossAttributeGetMany.IsExplicitLayoutSecurityManager)).ToList();
            // inputValues gets one slot per parameter that passes a second cached predicate. The
            // filtered list is built only to take its Count and is then discarded.
            inputValues=new object[component.StoreOperationStageComponentReadSubTree.Where(CheckNameFNonExtensible.setPrivateBinPathFormatUInt??=new Func<TypeNamelcid.HostProtectionAttributeDangerousGetHandle,bool>(CheckNameFNonExtensible.ComConversionLossAttributeGetMany.PermissionSetTriplePrepareMethod)).ToList().Count];
            // outputValues has exactly one slot per entry in outputParameters, so index i of one
            // lines up with index i of the other. With 5 parameters of which 2 pass the output
            // predicate, this array has length 2.
            outputValues=new object[outputParameters.Count];
            // Both cursors start at 0 so the loops that follow begin with the first input and the
            // first output slot. Without the reset, a second solve would resume from the previous
            // solve's indices.
            inputIndex=0;
            outputIndex=0;
            // Control moves to step 187 once the arrays and cursors are ready.
            state=187;
        }
        /// <summary>
        /// Step in the assembly path routine. It records where the Grasshopper kernel assembly was
        /// loaded from.
        /// </summary>
        private static void getTypeIdINVOCATIONFLAGSINITIALIZED(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref string text1, ref object scratch, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string,string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string,string> entry, ref string text4, ref string grasshopperPath, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // typeof(GH_Component).Assembly.Location is the file path of the assembly that defines
            // GH_Component. It is kept in grasshopperPath for later steps of this routine.
            grasshopperPath = typeof(GH_Component).Assembly.Location;
            // Unconditional move to step 67, leaving grasshopperPath set.
            state=67;
        }
        /// <summary>
        /// Exit-only step taking just the component and the shared state slots. It does no work
        /// before ending.
        /// </summary>
        private static void GetRemainingCountFormatNoVersion(ref int state,ref int exitKind,ref int resumeState,ref object scratch, CodeIDECSharpComponent component)
        {
            // Ends the routine through exitKind 0 with no further state.
            exitKind=0;
        }

        /// <summary>
        /// Second suspension step of the code-change routine, with the same shape as the one above
        /// but a different continuation point.
        /// </summary>
        private static void WriteByteDiscardBufferedData(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref string previousCode, ref System.Exception error, ref object scratch, ref bool codeChanged, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> newParameters, ref string paramText, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator parameterEnumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle parameter, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle otherParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int,int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string text18, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // exitKind 4 again signals suspension rather than completion.
            exitKind=4;
            // Resumption goes to 363, so this path and the earlier one that stores 376 continue at
            // different steps.
            resumeState=363;
        }
        /// <summary>
        /// Step in the assembly path routine that moves on without changing any locals.
        /// </summary>
        private static void MutexAccessRuleAssociates(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref string text1, ref object scratch, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string,string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string,string> entry, ref string text4, ref string grasshopperPath, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // Unconditional jump to 72, leaving every ref untouched.
            state=72;
        }

        /// <summary>
        /// Suspension step of the list-returning routine that reads the script assembly path.
        /// </summary>
        private static System.Collections.Generic.List<string> BackPropActionSetSynchronizationContext(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref System.Collections.Generic.List<string> result, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string,string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string,string> entry, ref string assemblyPath, ref string text1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string text2, ref System.Exception error, string source, CodeIDECSharpComponent component)
        {
            // exitKind 4 pairs with the resumeState on the next line, as in the code-change
            // routine.
            exitKind=4;
            // The routine continues at 105 once resumed.
            resumeState=105;
            // The null return is not the routine's result, which lives in the result ref.
            return default;
        }
        /// <summary>
        /// Decision step of the code-change routine. It works out whether the script text or a
        /// second pair of component strings differs from what was seen before, and branches on
        /// that.
        /// </summary>
        private static void MatchNumberDelegateGetFiles(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref string previousCode, ref System.Exception error, ref object scratch, ref bool codeChanged, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> newParameters, ref string paramText, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator parameterEnumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle parameter, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle otherParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int,int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string text18, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // component.ScriptCode.Equals(previousCode) calls an instance method, so ScriptCode
            // must be non-null here. previousCode may be null, which counts as a difference.
            bool codeDiffers=!component.ScriptCode.Equals(previousCode);
            // Ordinal comparison matches strings character by character with no culture rules, and
            // two nulls compare equal. The outcome is also stored in codeChanged so later steps
            // can read it.
            codeChanged=!string.Equals(component.ConcurrentDictionaryAcquiringAllLocksApplicationData,component.AddAuditCreateOaep, StringComparison.Ordinal);
            // If either check found a difference, the target is 0 * 94 + 289 = 289; only when both
            // match is it 1 * 94 + 289 = 383. | evaluates both bools, but both are already
            // computed, so nothing is skipped.
            state=(codeDiffers|codeChanged?0:1)*94+289;
        }

        /// <summary>
        /// Loop body of the distinct-string routine. It takes the current item from the second list
        /// enumerator and adds it to the seen set.
        /// </summary>
        private static string GetFactorySuppliedEvidenceCompleteOnCountdownPromise(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref RijndaelManagedTransformModeGetData closure, ref object scratch, ref string text1, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string>.Enumerator enumerator1, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string[] parts, ref int partIndex, ref string part, ref string line, ref System.Collections.Generic.List<string>.Enumerator enumerator2, ref string item, ref System.Collections.Generic.List<string> list4, ref System.Collections.Generic.List<string> list5, ref string text2, ref string text3, ref string text4, ref System.Collections.Generic.List<string> result, string source)
        {
            // Current is valid only after a MoveNext that returned true. This step therefore has
            // to be reached from a step that has already advanced enumerator2.
            item = enumerator2.Current;
            // HashSet.Add ignores an item that is already present and returns false, so duplicates
            // are kept once. For items "a", "b", "a" the set ends with two entries.
            seen.Add(item);
            // Another item gives 1 * -2 + 260 = 258, which continues the loop. Exhaustion gives 0
            // * -2 + 260 = 260, and the step at 260 is free to dispose enumerator2.
            state=(enumerator2.MoveNext() ? 1 : 0)*-2+260;
            // Again the return is default; the set and the state carry the effect.
            return default;
        }
        /// <summary>
        /// Exit step of the preview routine whose locals hold the script instance and a bounding
        /// box. It reports false.
        /// </summary>
        private static bool TrackingServicesgetOrder(ref int state,ref int exitKind,ref int resumeState,ref CodeIDEScriptBase script,ref BoundingBox box,CodeIDECSharpComponent component)
        {
            // Plain return through exitKind 0.
            exitKind=0;
            // The preview query on this path always answers false, whatever box holds.
            return false;
        }
        /// <summary>
        /// Exit step of a routine that walks a set of names through a string enumerator. It returns
        /// the bool that earlier steps built up in result.
        /// </summary>
        private static bool GetComponentPayloadPathgetBackgroundColor(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref string text1, ref object scratch, ref System.Collections.Generic.HashSet<string> names, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator closure, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string text2, ref bool result, CodeIDECSharpComponent component)
        {
            // exitKind 0 with a computed return value is the normal completion of this routine.
            exitKind=0;
            // Returns result as earlier steps left it. If no step wrote to it, the value the
            // caller passed in through the ref is what comes back.
            return result;
        }
        /// <summary>
        /// Single-step routine that returns the component's script folder path.
        /// </summary>
        private static string CustomAttributeNamedArgumentIsByRef(ref int state,ref int exitKind,ref int resumeState, ref object scratch,CodeIDECSharpComponent component)
        {
            // The path comes straight from component.GetScriptFolderPath, with no checks or
            // changes in this step.
            string folderPath = component.GetScriptFolderPath();
            // Completion is signalled before returning, in the same order the other exit steps
            // use.
            exitKind=0;
            // Whatever GetScriptFolderPath returned, including null, is passed on unchanged.
            return folderPath;
        }
        /// <summary>
        /// First step of the preview routine. It tries to view the component's script member as a
        /// CodeIDEScriptBase and branches on whether that works.
        /// </summary>
        private static bool FreeBufferStillTooYoungmemidConstructor(ref int state,ref int exitKind,ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component,IGH_PreviewArgs args)
        {
            // The as cast yields null instead of throwing when the member is null or of another
            // type. Both cases take the same branch below.
            script = component.SubcategoryMembershipFormIdna as CodeIDEScriptBase;
            // A usable script gives 215, and a missing or mismatched one gives 216.
            state=(script!=null ? 0 : 1 )*1+215;
            // The bool return is default; the cast result is handed on through the script ref.
            return default;
        }
        /// <summary>
        /// End step of the distinct-string routine after the loop over enumerator2.
        /// </summary>
        private static string IsTokenOfTypeConvertTimeFromUtc(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException, ref RijndaelManagedTransformModeGetData closure, ref object scratch, ref string text1, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string>.Enumerator enumerator1, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string[] parts, ref int partIndex, ref string part, ref string line, ref System.Collections.Generic.List<string>.Enumerator enumerator2, ref string item, ref System.Collections.Generic.List<string> list4, ref System.Collections.Generic.List<string> list5, ref string text2, ref string text3, ref string text4, ref System.Collections.Generic.List<string> result, string source)
        {
            // Disposing the List<string> enumerator releases it before the routine exits, as in
            // the key/value cleanup step.
            enumerator2.Dispose();
            // exitKind 1 ends this routine, matching the other post-disposal exit.
            exitKind=1;
            // The string return is default; the collected strings stay in the result ref.
            return default;
        }
        /// <summary>
        /// Loop test of the solve routine over the component's parameter list.
        /// </summary>
        private static void FindTokenByIndexTotalSize(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value1, ref System.Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] arguments1, ref System.Reflection.MethodInfo method2, ref object value3, ref System.Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] arguments2, ref object[] arguments3, ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputParameters, ref int index1, ref int index2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // While inputIndex is below the full parameter count, the target is 1 * -12 + 188 =
            // 176, the loop body. Once the index reaches the count, it is 188. The bound is the
            // unfiltered list, so inputIndex counts every parameter and not just inputs.
            state=(inputIndex<component.StoreOperationStageComponentReadSubTree.Count ? 1 : 0 )*-12+188;
        }
        /// <summary>
        /// Loop test of the XML routine that walks XmlNode children of a root node through a
        /// non-generic IEnumerator.
        /// </summary>
        private static void AsyncVoidMethodBuilderWinWindows(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string text5, ref bool flag, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute1, ref System.Xml.XmlNode node2, ref IDisposable disposable, ref System.Xml.XmlElement element1, ref System.Xml.XmlAttribute attribute2, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text6, ref System.Exception error, CodeIDECSharpComponent component)
        {
            // Another node gives 1 * -6 + 462 = 456, and exhaustion gives 462. Current must be
            // read only after this returns true.
            state=(nodeEnumerator.MoveNext() ? 1 : 0)*-6+462;
        }

        /// <summary>
        /// Exit step of the routine that builds script options, a script and a compilation from a
        /// GH_IReader. It returns the bool prepared by earlier steps.
        /// </summary>
        private static bool DirectoryStringMarshalManagedToNative(ref int state,ref int exitKind,ref int resumeState,System.Exception pendingException,ref object scratch, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref bool result, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // exitKind 0 marks normal completion of the read routine.
            exitKind=0;
            // Passes result through unchanged. Diagnostics, script state and the other locals stay
            // in their refs for the caller.
            return result;
        }
        /// <summary>
        /// Exit step of the routine that walks the parameter syntax of a method declaration to
        /// build a parameter list. It returns that list.
        /// </summary>
        private static System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> StartPlus(ref int state,ref int exitKind,ref int resumeState,ref System.Collections.Generic.List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string source, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax methodDeclaration, ref System.Collections.Generic.Dictionary<string,string> descriptions, ref string text1, ref XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameterSyntax, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool flag1, ref string text2, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            // Completion through exitKind 0, as in the other value-returning routines.
            exitKind=0;
            // Returns the same list instance held in the parameters ref. The caller and later
            // users share it, so changes made through either are seen by both.
            return parameters;
        }
    }
}
