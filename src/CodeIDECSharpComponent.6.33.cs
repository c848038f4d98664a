/*
 * Holds a group of small static step routines for a Grasshopper component that compiles and runs
 * C# scripts with Roslyn, plus one instance helper that reaches the base class's archive reader.
 * Each step receives a few state integers and a large set of shared local variables by reference,
 * does one action, and writes a step number into one of those integers. Actions include testing a
 * symbol, reading a parameter's access mode, advancing an enumerator, writing an output list, or
 * checking whether a file exists. Steps that finish a routine write 0 into the second integer and
 * return the real result; the rest return their type's default, and their useful output travels
 * through the ref arguments.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Eto.Forms;
using Eto.Drawing;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Immutable;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GH_IO.Serialization;
using System.Runtime.CompilerServices;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {



        /// <summary>
        /// Null test on namedTypeSymbol6 that only chooses the next step; the bool return value is
        /// always default and carries nothing.
        /// </summary>
        private static bool SelectStateByTypeSymbol(ref int num18, ref int num19, ref int num20, Exception obj5, ref object obj6, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties assembly, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol4, ref bool flag20, ref bool flag21, ref List<ClassDeclarationSyntax>.Enumerator enumerator5, ref ClassDeclarationSyntax classDeclarationSyntax4, ref INamedTypeSymbol namedTypeSymbol5, ref INamedTypeSymbol namedTypeSymbol6, ref bool flag22, ref Exception ex3, ref string text7, string input)
        {
            // A null symbol leads to step 127 and a non-null one to step 122; no other shared
            // variable is changed here.
            num18 = (((object)namedTypeSymbol6 == null) ? 127 : 122);
            return default(bool);
        }

        /// <summary>
        /// Chooses the next step from the access mode of the parameter at index num5 in
        /// parameterList2, and keeps that mode in gH_ParamAccess for later steps.
        /// </summary>
        private static void SelectStateByParamAccess(ref int num1, ref int num2, ref int num3, Exception obj2, ref string errorText, ref Exception ex, ref object obj3, ref bool flag, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameterList, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameterList2, ref string text, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator enumerator, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel parameterItem, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel parameterItem2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num4, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text8, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text9, ref int num6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text10, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) tuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text15, ref string text16, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text17, ref string text18, ref IEnumerator<(string, string)> enumerator3, ref (string, string) tuple2, ref string text19, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text20, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent parent)
        {
            // num5 must be within parameterList2; an index equal to Count or greater makes the
            // List indexer throw ArgumentOutOfRangeException before any step is chosen.
            gH_ParamAccess = parameterList2[num5].Access;
            switch (gH_ParamAccess)
            {
                case GH_ParamAccess.item:
                    num1 = 386;
                    break;
                case GH_ParamAccess.list:
                    num1 = 387;
                    break;
                case GH_ParamAccess.tree:
                    num1 = 388;
                    break;
                // Catches any value outside the three named access modes, such as an integer cast
                // to GH_ParamAccess, and sends it to step 389.
                default:
                    num1 = 389;
                    break;
            }
        }

        /// <summary>
        /// Does nothing but set the next step to 279; every other ref argument is passed through
        /// untouched.
        /// </summary>
        private static string AdvanceReferenceState(ref int num14, ref int num15, ref int num16, Exception obj4, ref ClassPropertyWriterHaveDay closure, ref object obj5, ref string text6, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num17, ref string text7, ref string text8, ref List<string>.Enumerator enumerator2, ref string name, ref List<string> nameList, ref List<string> list4, ref string publicKeyToken, ref string culture, ref string referenceTo, ref List<string> list5, string text9)
        {
            num14 = 279;
            return default(string);
        }

        /// <summary>
        /// Appends text9 to nameList and moves to step 109; the returned list is always the default
        /// null, so callers must read nameList, not the return value.
        /// </summary>
        private static List<string> AddPackageName(ref int num23, ref int num24, ref int num25, Exception obj6, ref List<string> nameList, ref object obj7, ref System.Threading.CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text7, ref string text8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref IEnumerator<(string name, string version)> enumerator2, ref (string name, string version) tuple2, ref string text9, ref Exception ex3, string input, CodeIDECSharpComponent parent)
        {
            // nameList is a List, so a name that is already present is added again rather than
            // skipped.
            nameList.Add(text9);
            num23 = 109;
            return default(List<string>);
        }

        /// <summary>
        /// Releases the key/value enumerator, then writes 3 into the second integer; the first
        /// integer is left as it was.
        /// </summary>
        private static void DisposeSettingsEnumerator(ref int num5, ref int num6, ref int num7, Exception obj2, ref string errorText, ref object obj3, ref string text, ref string value, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDECSharpComponent parent)
        {
            // Calling Dispose on an enumerator that was never assigned would throw, so this step
            // has to follow the step that created it.
            enumerator.Dispose();
            num6 = 3;
        }

        /// <summary>
        /// Moves the parameter enumerator one item ahead: step 294 while items remain, step 296
        /// once the list is used up.
        /// </summary>
        private static void AdvanceParameterEnumerator(ref int num1, ref int num2, ref int num3, Exception obj2, ref string errorText, ref Exception ex, ref object obj3, ref bool flag, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameterList, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameterList2, ref string text, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator enumerator, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel parameterItem, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel parameterItem2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num4, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text8, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text9, ref int num6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text10, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) tuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text15, ref string text16, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text17, ref string text18, ref IEnumerator<(string, string)> enumerator3, ref (string, string) tuple2, ref string text19, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text20, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent parent)
        {
            // The List enumerator is a struct, and it is passed by ref so the advance lands on the
            // shared copy; advancing a copy would leave the caller's position unchanged and the
            // loop would never end. Changing the list during the walk makes MoveNext throw.
            num1 = (enumerator.MoveNext() ? 294 : 296);
        }

        /// <summary>
        /// Writes one list output: the value in args at paramIndex2 goes to the output slot with
        /// the same index, then control goes to step 228.
        /// </summary>
        private static void SetListOutput(ref int num29, ref int num30, ref int num31, Exception obj7, ref object obj8, ref object[] args, ref object[] array, ref int num32, ref int paramIndex, ref object obj9, ref Type methodType, ref object obj10, ref MethodInfo methodInfo2, ref object[] methodContext, ref MethodInfo methodInfo3, ref object obj11, ref Type methodType2, ref object obj12, ref MethodInfo methodInfo4, ref object[] args2, ref object[] args3, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameterList, ref int num33, ref int paramIndex2, ref GH_ParamAccess ParamAccess, ref TargetInvocationException ex7, ref Exception ex8, CodeIDECSharpComponent parent, IGH_DataAccess DataAccess)
        {
            // paramIndex2 serves as both the args index and the output index, so args must be
            // ordered like the component's outputs. The cast throws InvalidCastException if the
            // value is not IEnumerable; a null value passes the cast.
            DataAccess.SetDataList(paramIndex2, (IEnumerable)args[paramIndex2]);
            num29 = 228;
        }

        /// <summary>
        /// One turn of a name-collecting loop: it records the current list item in text7 and in
        /// hashSet, then advances the enumerator to choose the next step.
        /// </summary>
        private static string CollectCurrentName(ref int num8, ref int num9, ref int num10, Exception obj, ref ClassPropertyWriterHaveDay closure, ref object obj2, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num11, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> nameList, ref List<string> nameList2, ref string text5, ref string text6, ref string text7, ref List<string> list4, string text8)
        {
            // Current is only valid after a MoveNext that returned true, so this step must be
            // entered only while the enumerator still has items.
            string current = enumerator.Current;
            text7 = current;
            // HashSet.Add ignores a name that is already present, so repeated names are collected
            // once.
            hashSet.Add(text7);
            // More items lead back to step 278, which repeats this step, and a used-up list leads
            // to step 280.
            num8 = (enumerator.MoveNext() ? 278 : 280);
            return default(string);
        }

        /// <summary>
        /// Marks a normal exit by setting exitCode to 0; state and exitTarget keep their values.
        /// </summary>
        private static void ResetExitCode(ref int state, ref int exitCode, ref int exitTarget)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Loop step over the component's parameters: it increments num5 and stops the loop once
        /// num5 reaches the count of parent.GetMachineStoreForAssemblysetAsUint.
        /// </summary>
        private static void AdvanceParameterIndex(ref int num, ref int num2, ref int num3, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameterList, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameterList2, ref int num4, ref int num5, ref Type type, ref IGH_Param iGH_Param, ref object obj, ref IGH_Param iGH_Param2, ref int num6, ref int num7, ref Type type2, ref IGH_Param iGH_Param3, ref IGH_Param iGH_Param4, CodeIDECSharpComponent parent)
        {
            num5 = num5 + 1;
            // For example, with a count of 3, num5 going from 1 to 2 gives step 175 (another pass)
            // and going from 2 to 3 gives step 184 (loop end).
            num = ((num5 >= parent.GetMachineStoreForAssemblysetAsUint.Count) ? 184 : 175);
        }

        /// <summary>
        /// Writes 5 into the second integer and 365 into the third, and leaves the first integer as
        /// it was.
        /// </summary>
        private static void LeaveCompileBlock(ref int num12, ref int num13, ref int num14, Exception obj4, ref string errorText, ref Exception ex, ref object obj5, ref bool flag, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameterList, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameterList2, ref string text, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator enumerator, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel parameterItem, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel parameterItem2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num15, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text8, ref int num16, ref GH_ParamAccess gH_ParamAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text9, ref int num17, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text10, ref int num18, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num19, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) tuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text15, ref string text16, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text17, ref string text18, ref IEnumerator<(string, string)> enumerator3, ref (string, string) tuple2, ref string text19, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text20, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent parent)
        {
            num13 = 5;
            num14 = 365;
        }

        /// <summary>
        /// Chooses the next step by whether namedTypeSymbol3 is generic: step 155 for generic, step
        /// 154 otherwise.
        /// </summary>
        private static List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> SelectStateByGenericType(ref int state, ref int exitCode, ref int exitTarget, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameterList, ref string text, ref string[] array, ref object obj, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties assembly, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> dictionary, ref string text2, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string text3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess ParamAccess, ref INamedTypeSymbol namedTypeSymbol3, ref ImmutableArray<ITypeSymbol> immutableArray, ref bool flag29, ref string text4, ref bool flag30, ref bool flag31, CodeIDECSharpComponent parent)
        {
            // namedTypeSymbol3 must not be null at this point, or reading IsGenericType throws
            // NullReferenceException.
            state = (namedTypeSymbol3.IsGenericType ? 155 : 154);
            return default(List<src.UnmanagedMemoryAccessorURL.AppendObjmodel>);
        }

        /// <summary>
        /// Sets flag21 to whether any method declared directly in classDeclarationSyntax4 satisfies
        /// the predicate
        /// BackupTaskToApm.GetTypeCompEnterpriseControllersSid.InterfaceIsDualsetAccess.
        /// </summary>
        private static bool CheckIteratorMethods(ref int num38, ref int num39, ref int num40, Exception obj9, ref object obj10, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties assembly, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol4, ref bool flag20, ref bool flag21, ref List<ClassDeclarationSyntax>.Enumerator enumerator5, ref ClassDeclarationSyntax classDeclarationSyntax4, ref INamedTypeSymbol namedTypeSymbol5, ref INamedTypeSymbol namedTypeSymbol6, ref bool flag22, ref Exception ex3, ref string text7, string input)
        {
            // OfType keeps only method declarations, so fields, properties and nested types are
            // never tested; a class with no methods gives false.
            flag21 = classDeclarationSyntax4.Members.OfType<MethodDeclarationSyntax>().Any(BackupTaskToApm.GetTypeCompEnterpriseControllersSid.InterfaceIsDualsetAccess);
            // A match leads to step 133 and no match to step 132; flag21 keeps the result for
            // later steps.
            num38 = (flag21 ? 133 : 132);
            return default(bool);
        }

        /// <summary>
        /// Ends a routine by returning the path held in parent.AssemblyContentTypeEndInvokeCalled
        /// and writing 0 into the second integer.
        /// </summary>
        private static string ReturnAssemblyPath(ref int num2, ref int num3, ref int num4, ref object obj3, ref string text, CodeIDECSharpComponent parent)
        {
            // The value is read at this moment, so a later change to the property is not reflected
            // in the returned string.
            string assyContentLastBuildCode = parent.AssemblyContentTypeEndInvokeCalled;
            num3 = 0;
            return assyContentLastBuildCode;
        }

        /// <summary>
        /// Chooses between step 393, when a file exists at
        /// parent.AssemblyContentTypeEndInvokeCalled, and step 394 when it does not.
        /// </summary>
        private static bool SelectStateByAssemblyFile(ref int num48, ref int num49, ref int num50, Exception obj9, ref object obj10, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text19, ref bool flag34, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, CodeIDECSharpComponent parent, GH_IReader reader)
        {
            // File.Exists returns false rather than throwing for a null, empty or badly formed
            // path, so all those cases also go to step 394.
            num48 = (File.Exists(parent.AssemblyContentTypeEndInvokeCalled) ? 393 : 394);
            return default(bool);
        }

        /// <summary>
        /// Obtains diagnostics by invoking methodInfo6 through reflection on the given compilation,
        /// with CancellationToken.None as its only argument, and ends the routine with exitCode 0.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeGetDiagnostics(ref int num25, ref int exitCode, ref int num26, ref Type type, ref object obj7, ref MethodInfo methodInfo5, ref MethodInfo methodInfo6, Compilation compilation)
        {
            // methodInfo6 must take exactly one CancellationToken parameter. An exception thrown
            // inside the invoked method comes out wrapped in TargetInvocationException, and a
            // result that is not an IEnumerable of Diagnostic throws InvalidCastException here.
            IEnumerable<Diagnostic> val = (IEnumerable<Diagnostic>)methodInfo6.Invoke(compilation, new object[1] { System.Threading.CancellationToken.None });
            exitCode = 0;
            return val;
        }

        /// <summary>
        /// Step that hands archive reading to the base component and ends the routine with its
        /// result.
        /// </summary>
        private static bool ReadBase(ref int num45, ref int num46, ref int num47, Exception obj8, ref object obj9, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text19, ref bool flag34, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, CodeIDECSharpComponent parent, GH_IReader reader)
        {
            // The helper makes this call the CodeIDEBaseComponent.Read
            // implementation rather than re-entering an override on this class. num46 = 0 marks a
            // normal exit.
            bool result = parent.ReadThroughBase(reader);
            num46 = 0;
            return result;
        }

        /// <summary>
        /// Gives the static steps a way to reach the base implementation of Read, because a static
        /// method cannot use the base keyword.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            // Returns the base class's success flag unchanged.
            return base.Read(reader);
        }

        /// <summary>
        /// Writes 5 into the second integer and 116 into the third, and leaves the first untouched;
        /// the list return value is always null.
        /// </summary>
        private static List<string> LeavePackageBlock(ref int num11, ref int num12, ref int num13, Exception obj3, ref List<string> nameList, ref object obj4, ref System.Threading.CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text7, ref string text8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref IEnumerator<(string name, string version)> enumerator2, ref (string name, string version) tuple2, ref string text9, ref Exception obj5, string input, CodeIDECSharpComponent parent)
        {
            num12 = 5;
            num13 = 116;
            return default(List<string>);
        }

        /// <summary>
        /// Gets the script folder path from parent, keeps it in text for later steps, and branches
        /// on whether that folder exists.
        /// </summary>
        private static bool SelectStateByScriptFolder(ref int num, ref int num2, ref int num3, Exception obj2, ref string text, ref string text2, ref string text3, ref bool flag2, ref string text4, ref object tag, CodeIDECSharpComponent parent, string text5)
        {
            text = parent.GetScriptFolderPath();
            // A missing folder leads to step 14 and an existing one to step 15; Directory.Exists
            // returns false rather than throwing for a null or empty path.
            num = ((!Directory.Exists(text)) ? 14 : 15);
            return default(bool);
        }

        /// <summary>
        /// Ends a routine by returning parameterList and writing 0 into the second integer; the
        /// caller gets the same list object, not a copy.
        /// </summary>
        private static List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> ReturnParameterList(ref int state, ref int exitCode, ref int exitTarget, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameterList, ref string text, ref string[] array, ref object obj, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties assembly, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> dictionary, ref string text2, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string text3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess ParamAccess, ref INamedTypeSymbol namedTypeSymbol3, ref ImmutableArray<ITypeSymbol> immutableArray, ref bool flag29, ref string text4, ref bool flag30, ref bool flag31, CodeIDECSharpComponent parent)
        {
            exitCode = 0;
            return parameterList;
        }

        /// <summary>
        /// Tests whether text3 ends with a single-character marker and chooses step 254 if it does,
        /// 255 if it does not.
        /// </summary>
        private static string SelectStateByLineEnding(ref int num14, ref int num15, ref int num16, Exception obj4, ref ClassPropertyWriterHaveDay closure, ref object obj5, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num17, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string name, ref List<string> nameList, ref List<string> list4, ref string publicKeyToken, ref string culture, ref string referenceTo, ref List<string> list5, string input)
        {
            // The marker character is built from a constant expression and left in obj5 as a
            // one-element char array, so a later step can reuse it.
            obj5 = new char[1] { (char)(0xFC ^ 0xC7) };
            // text3 must not be null, or EndsWith throws NullReferenceException before any step is
            // chosen.
            num14 = ((!text3.EndsWith(new string((char[])obj5))) ? 255 : 254);
            return default(string);
        }

        /// <summary>
        /// Writes 5 into the second integer and 402 into the third, and leaves the first as it was.
        /// </summary>
        private static bool LeaveReadBlock(ref int num51, ref int num52, ref int num53, Exception obj11, ref object obj12, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text19, ref bool flag34, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, CodeIDECSharpComponent parent, GH_IReader reader)
        {
            num52 = 5;
            num53 = 402;
            return default(bool);
        }

        /// <summary>
        /// Creates the enumerator over list2 and goes to step 259, where walking that list can
        /// begin.
        /// </summary>
        private static string StartReferenceEnumeration(ref int num19, ref int num20, ref int num21, Exception obj3, ref ClassPropertyWriterHaveDay closure, ref object obj4, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num22, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string name, ref List<string> nameList, ref List<string> list4, ref string publicKeyToken, ref string culture, ref string referenceTo, ref List<string> list5, string input)
        {
            // The enumerator is stored through a ref, so later steps advance this same struct
            // instance; list2 must not be null, and changing it after this point makes MoveNext
            // throw.
            enumerator2 = list2.GetEnumerator();
            num19 = 259;
            return default(string);
        }

        /// <summary>
        /// Chooses between step 31, when a file exists at filePath, and step 26 when it does not,
        /// which includes a null or empty filePath.
        /// </summary>
        private static void SelectStateByKeyFile(ref int num26, ref int num27, ref int num28, ref object obj6, ref string text, ref string text6, ref string text7, ref string text4, ref string text9, ref string text13, ref string text10, ref string text11, ref string filePath, ref string text3, ref string text12, ref string dllPath, ref string text2, ref string text5, ref string text8, ref string applicationBase, ref string text14, ref string text15, ref string text16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref string text17, ref Guid guid, ref string text18, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref string text19, ref string computerName, ref string text20, ref string domain, string input, string input2, CodeIDECSharpComponent parent)
        {
            num26 = ((!File.Exists(filePath)) ? 26 : 31);
        }

        /// <summary>
        /// Ends a routine by returning flag41 as its result and writing 0 into the second integer.
        /// </summary>
        private static bool ReturnScriptFlag(ref int state, ref int exitCode, ref int exitTarget, Exception obj17, ref object tag, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties assembly, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol7, ref bool flag39, ref bool flag40, ref List<ClassDeclarationSyntax>.Enumerator enumerator7, ref ClassDeclarationSyntax classDeclarationSyntax7, ref INamedTypeSymbol namedTypeSymbol8, ref INamedTypeSymbol namedTypeSymbol9, ref bool flag41, ref Exception ex11, ref string text29, string input)
        {
            exitCode = 0;
            return flag41;
        }

        /// <summary>
        /// Marks that a class was found by setting flag20, then picks the step that goes with that
        /// flag.
        /// </summary>
        private static bool SetClassFoundFlag(ref int num30, ref int num31, ref int num32, Exception obj10, ref object obj11, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties assembly, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol4, ref bool flag20, ref bool flag21, ref List<ClassDeclarationSyntax>.Enumerator enumerator5, ref ClassDeclarationSyntax classDeclarationSyntax4, ref INamedTypeSymbol namedTypeSymbol5, ref INamedTypeSymbol namedTypeSymbol6, ref bool flag22, ref Exception ex3, ref string text7, string input)
        {
            flag20 = true;
            // Because flag20 was set on the line above, this conditional always yields 131; step
            // 132 is never chosen from here.
            num30 = (flag20 ? 131 : 132);
            return default(bool);
        }
    }
}
