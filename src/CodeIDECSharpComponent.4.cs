/*
 * Holds single steps of several larger routines of the C# script component, each written as a
 * static method that takes the routine's locals by ref, so that every write stays visible to the
 * caller after the step returns. A step does one piece of work, such as reading through the base
 * class, probing file paths, scanning parsed classes with Roslyn, compiling a script, or writing
 * results into output data trees. It then stores the number of the next step in its first ref int,
 * mostly as a base number plus a 0 or 1 flag times an offset. Steps that end their routine set
 * integer to 0 instead, and their return value becomes the routine's result, while a few set
 * integer to 4 and put a number in another counter. Methods with identical parameter lists share
 * one routine's locals, so the caller must pass the same variables to each of them and call them
 * in the order the step numbers give.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using GhostWriter.src;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step in the class scan: checks whether the current class declaration has any method
        /// member that matches the cached predicate, stores the answer in hasRun, and selects the
        /// next step from it. It returns false and leaves integer unchanged, so the caller carries
        /// on with the step in num5 rather than treating the false as a result.
        /// </summary>
        static bool InitblkGetAllVarCustData(ref int num5, ref int integer, ref int num1, System.Exception exception, ref object obj, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedSymbol, ref bool flag, ref bool hasRun, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDecl, ref INamedTypeSymbol namedType, ref INamedTypeSymbol current, ref bool hasEvent, ref Exception exception1, ref string text, string code)
        {
            bool flag3 = false;
            // The predicate delegate is created on first use and kept in a static field of
            // SoapMessageParallelFor, so later calls reuse the same instance instead of allocating
            // a new one. Any stops at the first matching method, and a class with no methods gives
            // false.
            hasRun = classDecl.Members.OfType<MethodDeclarationSyntax>().Any(SoapMessageParallelFor.SerializationExceptionVTLPWSTR ?? (SoapMessageParallelFor.SerializationExceptionVTLPWSTR = new Func<MethodDeclarationSyntax, bool>(SoapMessageParallelFor.SerializedStreamHeaderEndputCodebase.setKeywordsAppendFormat)));
            // Example: hasRun true gives 147 + 1 * 1 = 148, and hasRun false gives 147 + 0 = 147.
            num5 = 147 + (hasRun ? 1 : 0) * 1;
            return flag3;
        }

        /// <summary>
        /// Step of the routine that works with knowledgePath and fileContent. It does nothing to
        /// that data: it only sets integer to 4 and num1 to 0x1af (431), then returns false.
        /// </summary>
        static bool ResetAbortgetCurrencyEnglishName(ref int num3, ref int integer, ref int num1, System.Exception exception, ref string text, ref object obj, ref HashSet<string> set, ref SideBySidegetLocalizationResources.TypeNameNativePositionPointer cyclicNamesChecker, ref IEnumerator<string> enumerator, ref string knowledgePath, ref string fileContent, ref bool flag, CodeIDECSharpComponent that)
        {
            integer = 4;
            num1 = 0x1af;
            bool flag2 = false;
            return flag2;
        }

        /// <summary>
        /// Step that climbs one level of the type hierarchy. current is replaced by its own base
        /// type before the test, so repeated calls walk from the class toward the root of its
        /// inheritance chain. Reaching null gives 142 + 0 * -5 = 142, and any other base type gives
        /// 142 + 1 * -5 = 137.
        /// </summary>
        static bool HasCopySemanticsAttributegetAuditFlags(ref int num4, ref int integer, ref int num1, System.Exception exception, ref object obj, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedSymbol, ref bool flag, ref bool hasRun, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDecl, ref INamedTypeSymbol namedType, ref INamedTypeSymbol current, ref bool hasEvent, ref Exception exception1, ref string text, string code)
        {
            int integer2;
            // The assignment inside the condition is what advances the walk. After the last level
            // current holds null, because the assignment takes place whether or not the test
            // passes.
            if ((current = current.BaseType) == null)
            {
                integer2 = 0;
            }
            else
            {
                integer2 = 1;
            }
            num4 = 142 + integer2 * -5;
            bool flag2 = false;
            return flag2;
        }

        /// <summary>
        /// Delegates to the base class's Read through the helper and returns its result unchanged. Setting integer
        /// to 0 tells the caller to stop and use that result.
        /// </summary>
        static bool SetLastWriteTimeEventData(ref int num1, ref int integer, ref int num5, System.Exception exception, ref object obj, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref bool hasErrors, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo runMethod, CodeIDECSharpComponent that, GH_IReader reader)
        {
            // integer is set to 0 only after Read has returned. If Read throws, integer keeps its
            // previous value and the exception goes to the caller.
            bool flag;
            flag = that.ReadThroughBase(reader);
            integer = 0;
            return flag;
        }

        /// <summary>
        /// A static method cannot use the base keyword, so this instance wrapper gives the static
        /// step above a way to reach the base class's Read on the component.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Assembly-listing step: records the file location of the assembly that defines
        /// GH_Component in folderPath and selects step 106. It returns null without setting
        /// integer, so the caller continues with the next step instead of ending the routine.
        /// </summary>
        static List<string> AceFlagsgetMemberAccess(ref int num, ref int integer, ref int num5, System.Exception exception, ref List<string> assemblies, ref object obj, ref CancellationToken token, ref XDocument doc, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> variable, ref string folderPath, ref string path, ref IEnumerator<ValueTuple<string, string>> enumerator, ref ValueTuple<string, string> item, ref string itemText, ref Exception exception2, string text, CodeIDECSharpComponent that)
        {
            // Assembly.Location gives the full path of the assembly file, including the file name,
            // and that value is stored in folderPath unchanged.
            string location = typeof(GH_Component).Assembly.Location;
            folderPath = location;
            num = 106;
            List<string> result = null;
            return result;
        }

        /// <summary>
        /// Step of the routine built on many text and file-path locals. It compares text16 with a
        /// string built from a new zero-length char array, giving step 35 when they are equal and
        /// 35 + 1 = 36 when they differ.
        /// </summary>
        static void setKeepAlivescheduler(ref int num4, ref int integer, ref int num1, ref object obj, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string value, ref string value2, ref string text7, ref string text8, ref string filePath1, ref string filePath2, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref Guid id, ref string full, ref string text19, ref string text20, ref string text21, string hash, string text22, CodeIDECSharpComponent that)
        {
            string text = text16;
            char[] array = new char[0];
            int integer2;
            if (text == new string(array))
            {
                integer2 = 0;
            }
            else
            {
                integer2 = 1;
            }
            // The array is also left in obj, replacing whatever obj held before this step.
            obj = array;
            num4 = 35 + integer2 * 1;
        }

        /// <summary>
        /// Output-writing step: puts the tree stored in objects at index integer3 into output
        /// integer3 of the component, advances both counters, and runs the loop test.
        /// </summary>
        static void GetResourceDataInformational(ref int num5, ref int integer, ref int num3, System.Exception exception, ref object obj, ref object[] objects, ref object[] results, ref int integer2, ref int num1, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] objects2, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] objects3, ref object[] objects4, ref List<ParamInfo> parameters, ref int num4, ref int integer3, ref GH_ParamAccess access, ref TargetInvocationException targetInvokeEx, ref Exception exception2, CodeIDECSharpComponent that, IGH_DataAccess dataAccess)
        {
            // The element is cast to IGH_DataTree, so an element of any other type throws
            // InvalidCastException here. The same index selects both the output slot and the array
            // element, so objects must be in output order.
            dataAccess.SetDataTree(integer3, (IGH_DataTree)objects[integer3]);
            // num4 and integer3 move together: num4 counts the parameters handled so far and is
            // checked against parameters.Count, while integer3 indexes both objects and the
            // outputs.
            int num6 = num4 + 1;
            num4 = num6;
            int num7 = integer3 + 1;
            integer3 = num7;
            // Loop test: while num4 is below parameters.Count the next step is 216 - 8 = 208, and
            // after the last parameter it is 216. Example: with 3 parameters and num4 just raised
            // to 3, the test fails and 216 is chosen.
            num5 = 216 + (num4 < parameters.Count ? 1 : 0) * -8;
        }

        /// <summary>
        /// Loop test over dlls: selects 287 - 6 = 281 while integer2 is still a valid index into
        /// dlls, and 287 once it reaches dlls.Length. Example: with 2 dlls and integer2 = 2, the
        /// result is 287. integer2 is not advanced here, and the returned null is not a result
        /// because integer is left alone.
        /// </summary>
        static string WriteAsyncInternaldGetFileNames(ref int num, ref int integer, ref int num3, System.Exception exception, ref CodeIDECSharpComponent.MacOSXgetCharUnknownHigh outputSinkValues, ref object obj, ref string dependencies, ref HashSet<string> set, ref List<string> failed, ref List<string>.Enumerator enumerator, ref List<string> dependency, ref List<string> assemblies, ref string[] dlls, ref int integer2, ref string folderPath, ref string path, ref List<string>.Enumerator enumerator2, ref string dll, ref List<string> resolved, ref List<string> skipped, ref string text1, ref string text2, ref string text3, ref List<string> notResolved, string folder)
        {
            num = 287 + (integer2 < dlls.Length ? 1 : 0) * -6;
            string result = null;
            return result;
        }

        /// <summary>
        /// Ending step: returns the component's NoMangleVTBYREF value as the routine's result, and
        /// integer = 0 marks the end of the routine.
        /// </summary>
        static string DesignerNamespaceResolveEventArgsSysUInt(ref int num, ref int integer, ref int num3, ref object obj, ref string value, CodeIDECSharpComponent that)
        {
            string result = that.NoMangleVTBYREF;
            integer = 0;
            return result;
        }

        /// <summary>
        /// Ending step of the knowledgePath routine: returns false as its result, with integer = 0.
        /// None of the routine's other locals are changed.
        /// </summary>
        static bool DeleteValueNullableTypeInfo(ref int num3, ref int integer, ref int num1, System.Exception exception, ref string text, ref object obj, ref HashSet<string> set, ref SideBySidegetLocalizationResources.TypeNameNativePositionPointer cyclicNamesChecker, ref IEnumerator<string> enumerator, ref string knowledgePath, ref string fileContent, ref bool flag, CodeIDECSharpComponent that)
        {
            bool flag2 = false;
            integer = 0;
            return flag2;
        }

        /// <summary>
        /// Steps past the current parameter without writing anything. It advances num4 and integer3
        /// just as the writing step does and applies the same test, 208 while parameters remain and
        /// 216 after the last.
        /// </summary>
        static void InvalidPathCharssetKeySpec(ref int num5, ref int integer, ref int num3, System.Exception exception, ref object obj, ref object[] objects, ref object[] results, ref int integer2, ref int num1, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] objects2, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] objects3, ref object[] objects4, ref List<ParamInfo> parameters, ref int num4, ref int integer3, ref GH_ParamAccess access, ref TargetInvocationException targetInvokeEx, ref Exception exception2, CodeIDECSharpComponent that, IGH_DataAccess dataAccess)
        {
            int num6 = num4 + 1;
            num4 = num6;
            int num7 = integer3 + 1;
            integer3 = num7;
            num5 = 216 + (num4 < parameters.Count ? 1 : 0) * -8;
        }

        /// <summary>
        /// Handler for exceptions raised through reflection calls. The caught exception is cast to
        /// TargetInvocationException, so any other exception type throws InvalidCastException at
        /// this point. When it wraps an inner exception the next step is 218; when it has none the
        /// next step is 218 + 1 = 219.
        /// </summary>
        static void StringTypeSerializationInfoEnumerator(ref int num5, ref int integer, ref int num3, System.Exception exception, ref object obj, ref object[] objects, ref object[] results, ref int integer2, ref int num1, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] objects2, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] objects3, ref object[] objects4, ref List<ParamInfo> parameters, ref int num4, ref int integer3, ref GH_ParamAccess access, ref TargetInvocationException targetInvokeEx, ref Exception exception2, CodeIDECSharpComponent that, IGH_DataAccess dataAccess)
        {
            TargetInvocationException exception3 = (TargetInvocationException)exception;
            targetInvokeEx = exception3;
            int integer4;
            if (targetInvokeEx.InnerException != null)
            {
                integer4 = 0;
            }
            else
            {
                integer4 = 1;
            }
            num5 = 218 + integer4 * 1;
        }

        /// <summary>
        /// Runs the loop test on its own, with no counters changed: 208 while num4 is below
        /// parameters.Count, and 216 once it reaches that count.
        /// </summary>
        static void NaNSymbolFreeze(ref int num5, ref int integer, ref int num3, System.Exception exception, ref object obj, ref object[] objects, ref object[] results, ref int integer2, ref int num1, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] objects2, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] objects3, ref object[] objects4, ref List<ParamInfo> parameters, ref int num4, ref int integer3, ref GH_ParamAccess access, ref TargetInvocationException targetInvokeEx, ref Exception exception2, CodeIDECSharpComponent that, IGH_DataAccess dataAccess)
        {
            num5 = 216 + (num4 < parameters.Count ? 1 : 0) * -8;
        }

        /// <summary>
        /// Appends the current line to item unchanged and moves to step 359. Duplicate lines are
        /// added again, because List.Add does no checking.
        /// </summary>
        static void ConvIToLowerInvariant(ref int num3, ref int integer, ref int num1, System.Exception exception, ref string text, ref System.Exception exception2, ref object obj, ref bool flag4, ref List<ParamInfo> listResultInput, ref List<ParamInfo> listResultOutput, ref string text2, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo paramInfo, ref ParamInfo paramInfo2, ref string text3, ref int num4, ref string text4, ref string name, ref string name2, ref string text5, ref string currentMethodName, ref string variableName, ref int num2, ref GH_ParamAccess access, ref string output, ref int num6, ref string explanation, ref int num5, ref List<string> item, ref List<string> processExceptions, ref string[] lines, ref int integer2, ref string line, ref string text6, ref string text7, ref string typeName2, ref ValueTuple<int, int> valueTuple2, ref string value, ref string xmlFilePath, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string xmlFileAssemblyName, ref string nodeValue, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple3, ref string innerText, ref Exception exception3, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo runMethod, ref Exception exception4, CodeIDECSharpComponent that)
        {
            item.Add(line);
            num3 = 359;
        }

        /// <summary>
        /// Ending step of the routine that checks the code text: returns false as the result, with
        /// integer = 0.
        /// </summary>
        static bool getIsCompatibilityBehaviorDefinedMethodSemanticsAttributes(ref int num3, ref int integer, ref int num1, System.Exception exception, ref string text, ref string fileContent, ref string text2, ref bool flag, ref string text3, ref object obj, CodeIDECSharpComponent that, string code)
        {
            bool flag2 = false;
            integer = 0;
            return flag2;
        }

        /// <summary>
        /// Sets integer to 4 and num1 to 87 and does no other work. The routine's other locals are
        /// left as they are.
        /// </summary>
        static void PrimaryGroupSidgetCachePath(ref int num3, ref int integer, ref int num1, System.Exception exception, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> variable, ref string folderPath, ref string path, ref string text4, ref string text5, CodeIDECSharpComponent that)
        {
            integer = 4;
            num1 = 87;
        }

        /// <summary>
        /// Moves to step 306 and does no other work.
        /// </summary>
        static void writePosIsExceptional(ref int num3, ref int integer, ref int num1, System.Exception exception, ref string text, ref System.Exception exception2, ref object obj, ref bool flag4, ref List<ParamInfo> listResultInput, ref List<ParamInfo> listResultOutput, ref string text2, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo paramInfo, ref ParamInfo paramInfo2, ref string text3, ref int num4, ref string text4, ref string name, ref string name2, ref string text5, ref string currentMethodName, ref string variableName, ref int num2, ref GH_ParamAccess access, ref string output, ref int num6, ref string explanation, ref int num5, ref List<string> item, ref List<string> processExceptions, ref string[] lines, ref int integer2, ref string line, ref string text6, ref string text7, ref string typeName2, ref ValueTuple<int, int> valueTuple2, ref string value, ref string xmlFilePath, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string xmlFileAssemblyName, ref string nodeValue, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple3, ref string innerText, ref Exception exception3, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo runMethod, ref Exception exception4, CodeIDECSharpComponent that)
        {
            num3 = 306;
        }

        /// <summary>
        /// Decides whether knowledgePath lies inside the script folder. It refreshes folderPath and
        /// csprojPath from the component, then picks 464 when knowledgePath contains folderPath and
        /// 464 + 1 = 465 when it does not.
        /// </summary>
        static void getWindowsReleaseFuncDesc(ref int num5, ref int integer, ref int num3, System.Exception exception, ref object obj, ref string text, ref string knowledgePath, ref string folderPath, ref string csprojPath, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string xmlFilePath, ref bool flag, ref IEnumerator enumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string xmlDocumentationRelativePath, ref Exception exception2, CodeIDECSharpComponent that)
        {
            that.GetScriptFilePath();
            string scriptFolderPath = that.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            string csprojFilePath = that.GetCsprojFilePath();
            csprojPath = csprojFilePath;
            int integer2;
            // string.Contains is an ordinal, case-sensitive substring test, so the match depends
            // on both paths being written with the same case and the same separators.
            if (knowledgePath.Contains(folderPath))
            {
                integer2 = 0;
            }
            else
            {
                integer2 = 1;
            }
            num5 = 464 + integer2 * 1;
        }

        /// <summary>
        /// Branches on whether the file at filePath1 exists: a missing file gives 40, and an
        /// existing file gives 40 + 1 = 41.
        /// </summary>
        static void PIConvOvfUUn(ref int num4, ref int integer, ref int num1, ref object obj, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string value, ref string value2, ref string text7, ref string text8, ref string filePath1, ref string filePath2, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref Guid id, ref string full, ref string text19, ref string text20, ref string text21, string hash, string text22, CodeIDECSharpComponent that)
        {
            int integer2;
            if (!File.Exists(filePath1))
            {
                integer2 = 0;
            }
            else
            {
                integer2 = 1;
            }
            num4 = 40 + integer2 * 1;
        }

        /// <summary>
        /// Checks whether the class declaration's base list has any type that matches the cached
        /// predicate: a match gives 144, and no match gives 145.
        /// </summary>
        static bool BothSizedReference(ref int num3, ref int integer, ref int num1, System.Exception exception, ref object obj, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedSymbol, ref bool flag, ref bool hasRun, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDecl, ref INamedTypeSymbol namedType, ref INamedTypeSymbol current, ref bool hasEvent, ref Exception exception1, ref string text, string code)
        {
            int integer2;
            // BaseList is null for a class that declares no base types. The ?. and ?? false turn
            // that case into "no match", so it takes the 145 path instead of throwing
            // NullReferenceException.
            if (classDecl.BaseList?.Types.Any(SoapMessageParallelFor.getConfigurationFileDecoder ?? (SoapMessageParallelFor.getConfigurationFileDecoder = new Func<BaseTypeSyntax, bool>(SoapMessageParallelFor.SerializedStreamHeaderEndputCodebase.RemoveClaimProtected))) ?? false)
            {
                integer2 = 0;
            }
            else
            {
                integer2 = 1;
            }
            num3 = 144 + integer2 * 1;
            bool flag2 = false;
            return flag2;
        }

        /// <summary>
        /// Tests whether the key/value enumerator has been created: a non-null enumerator gives 85,
        /// and null gives 85 + 1 = 86.
        /// </summary>
        static void StreamingContextDynamicBase(ref int num5, ref int integer, ref int num3, System.Exception exception, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> variable, ref string folderPath, ref string path, ref string text4, ref string text5, CodeIDECSharpComponent that)
        {
            int integer2;
            if (enumerator2 != null)
            {
                integer2 = 0;
            }
            else
            {
                integer2 = 1;
            }
            num5 = 85 + integer2 * 1;
        }

        /// <summary>
        /// Moves to step 82 and does no other work.
        /// </summary>
        static void IChannelReceiverStringBuffer(ref int num3, ref int integer, ref int num1, System.Exception exception, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> variable, ref string folderPath, ref string path, ref string text4, ref string text5, CodeIDECSharpComponent that)
        {
            num3 = 82;
        }

        /// <summary>
        /// Tests whether the parameter's named type symbol is generic: a generic type gives 169 + 1
        /// = 170, and a non-generic one gives 169. It returns null without setting integer, so the
        /// null is not the parameter list result.
        /// </summary>
        static List<ParamInfo> getHandledTaskContinuation(ref int num4, ref int integer, ref int num1, ref List<ParamInfo> list, ref string innerText, ref string[] array, ref object obj, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDecl, ref Dictionary<string, string> systemParams, ref string innerText2, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string typeName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag, ref string iconData, ref bool flag3, ref bool flag4, CodeIDECSharpComponent that)
        {
            int num6;
            if (namedTypeSymbol.IsGenericType)
            {
                num6 = 1;
            }
            else
            {
                num6 = 0;
            }
            num4 = 169 + num6 * 1;
            List<ParamInfo> result = null;
            return result;
        }

        /// <summary>
        /// Records the file location of the assembly that defines CodeIDEScriptBase in folderPath
        /// and branches on it. A non-null value gives 107, and null gives 107 + 1 * 5 = 112.
        /// </summary>
        static List<string> ApplicationManifestBytesBatch(ref int num, ref int integer, ref int num3, System.Exception exception, ref List<string> assemblies, ref object obj, ref CancellationToken token, ref XDocument doc, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> variable, ref string folderPath, ref string path, ref IEnumerator<ValueTuple<string, string>> enumerator, ref ValueTuple<string, string> item, ref string itemText, ref Exception exception2, string text, CodeIDECSharpComponent that)
        {
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            folderPath = location;
            int integer2;
            if (folderPath != null)
            {
                integer2 = 0;
            }
            else
            {
                integer2 = 1;
            }
            num = 107 + integer2 * 5;
            List<string> result = null;
            return result;
        }

        /// <summary>
        /// Catch step: keeps the caught exception in exception3, reports only its Message as an
        /// error on the component, then sets integer to 4 and num2 to 222.
        /// </summary>
        static void getMaximumSizeRegisterObjectParam(ref int num6, ref int integer, ref int num2, System.Exception exception, ref object obj, ref object[] objects, ref object[] results, ref int integer2, ref int num1, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] objects2, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] objects3, ref object[] objects4, ref List<ParamInfo> parameters, ref int num4, ref int integer3, ref GH_ParamAccess access, ref TargetInvocationException targetInvokeEx, ref Exception exception3, CodeIDECSharpComponent that, IGH_DataAccess dataAccess)
        {
            Exception exception4 = exception;
            exception3 = exception4;
            // Only the message text reaches the component. The stack trace and any inner exception
            // are not reported.
            that.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, exception3.Message);
            integer = 4;
            num2 = 222;
        }

        /// <summary>
        /// Same test as the filePath1 step, applied to filePath2: a missing file gives 42, and an
        /// existing file gives 42 + 1 = 43.
        /// </summary>
        static void getInvariantInfoLocalBuilder(ref int num4, ref int integer, ref int num1, ref object obj, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string value, ref string value2, ref string text7, ref string text8, ref string filePath1, ref string filePath2, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref Guid id, ref string full, ref string text19, ref string text20, ref string text21, string hash, string text22, CodeIDECSharpComponent that)
        {
            int integer2;
            if (!File.Exists(filePath2))
            {
                integer2 = 0;
            }
            else
            {
                integer2 = 1;
            }
            num4 = 42 + integer2 * 1;
        }

        /// <summary>
        /// Prepares the script path locals. It refreshes folderPath and csprojPath from the
        /// component, copies path into path2, clears relativePath, and then branches on whether
        /// path contains one character built at run time.
        /// </summary>
        static void SecurityAssertTRACEGUIDINFO(ref int num1, ref int integer, ref int num3, System.Exception exception, ref object obj, ref string path, ref string folderPath, ref string csprojPath, ref string path2, ref string relativePath, ref string[] array, ref string fileName, ref string fileContent, ref string text, ref System.Exception exception2, CodeIDECSharpComponent that)
        {
            that.GetScriptFilePath();
            string scriptFolderPath = that.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            string csprojFilePath = that.GetCsprojFilePath();
            csprojPath = csprojFilePath;
            string text1 = path;
            path2 = text1;
            string scriptRelativePaths = null;
            relativePath = scriptRelativePaths;
            string text2 = path;
            char[] array2 = new char[1];
            obj = array2;
            // The character is formed from two constants combined with XOR, and the one-element
            // array that holds it is also kept in obj.
            array2[0] = unchecked((char)(0x11u ^ 0x51u));
            // If path contains the character, the next step is 447 + 0 * 3 = 447; if it does not,
            // the next step is 447 + 1 * 3 = 450.
            num1 = 447 + (text2.Contains(new string(array2)) ? 0 : 1) * 3;
        }

        /// <summary>
        /// Compile step: builds script options with the component's reference list, creates a
        /// script from the component's source text, gets its Roslyn compilation, and turns the
        /// resulting diagnostics into an error message. A non-empty message gives 390, and a null
        /// or empty one gives 390 + 1 = 391.
        /// </summary>
        static void getBuildGetEvent(ref int num3, ref int integer, ref int num1, System.Exception exception, ref string text, ref System.Exception exception2, ref object obj, ref bool flag4, ref List<ParamInfo> listResultInput, ref List<ParamInfo> listResultOutput, ref string text2, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo paramInfo, ref ParamInfo paramInfo2, ref string text3, ref int num4, ref string text4, ref string name, ref string name2, ref string text5, ref string currentMethodName, ref string variableName, ref int num2, ref GH_ParamAccess access, ref string output, ref int num6, ref string explanation, ref int num5, ref List<string> item, ref List<string> processExceptions, ref string[] lines, ref int integer2, ref string line, ref string text6, ref string text7, ref string typeName2, ref ValueTuple<int, int> valueTuple2, ref string value, ref string xmlFilePath, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string xmlFileAssemblyName, ref string nodeValue, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple3, ref string innerText, ref Exception exception3, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo runMethod, ref Exception exception4, CodeIDECSharpComponent that)
        {
            // WithReferences sets the reference list to PostconditionRank's entries in place of
            // the current ones, so the compilation sees only those references.
            ScriptOptions options2 = ScriptOptions.Default.WithReferences(that.PostconditionRank);
            options = options2;
            Script<object> script2 = CSharpScript.Create<object>(that.RemoveSpecificGetDeclaredMethodsd, options);
            script = script2;
            // GetCompilation builds the compilation without running the script, so errors can be
            // found before any user code executes.
            Compilation compilation2 = script.GetCompilation();
            compilation = compilation2;
            // The compilation goes through AppendOpenMethod, and the diagnostics it yields go
            // through ModeGetEnvoyChainForProxy into errorMessage. string.IsNullOrEmpty treats
            // both null and empty as no error.
            IEnumerable<Diagnostic> diagnostics2 = that.AppendOpenMethod(compilation);
            diagnostics = diagnostics2;
            string text1 = that.ModeGetEnvoyChainForProxy(diagnostics);
            errorMessage = text1;
            int integer3;
            if (!string.IsNullOrEmpty(errorMessage))
            {
                integer3 = 0;
            }
            else
            {
                integer3 = 1;
            }
            num3 = 390 + integer3 * 1;
        }

        /// <summary>
        /// Stores the file location of the assembly that defines GH_Component in path and moves to
        /// step 77.
        /// </summary>
        static void getOriginalStringgetRawDefaultValue(ref int num3, ref int integer, ref int num1, System.Exception exception, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> variable, ref string folderPath, ref string path, ref string text4, ref string text5, CodeIDECSharpComponent that)
        {
            string location = typeof(GH_Component).Assembly.Location;
            path = location;
            num3 = 77;
        }

        static void RequireWaitNotificationgetNone(ref int num5, ref int integer, ref int num3, System.Exception exception, ref object obj, ref object[] objects, ref object[] results, ref int integer2, ref int num1, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] objects2, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] objects3, ref object[] objects4, ref List<ParamInfo> parameters, ref int num4, ref int integer3, ref GH_ParamAccess access, ref TargetInvocationException targetInvokeEx, ref Exception exception2, CodeIDECSharpComponent that, IGH_DataAccess dataAccess)
        {
            // Reports the component's stored text getStackBehaviourPushServerProcessing as an
            // error, then ends the routine with integer = 0.
            that.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, that.getStackBehaviourPushServerProcessing);
            integer = 0;
        }

        /// <summary>
        /// Advances the key/value enumerator. When MoveNext returns false the next step is 83, and
        /// when another pair is available it is 83 + 1 * -21 = 62. The pair itself is not read
        /// here.
        /// </summary>
        static void setDenySetInstanceDebugFacilityMessage(ref int num3, ref int integer, ref int num1, System.Exception exception, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> variable, ref string folderPath, ref string path, ref string text4, ref string text5, CodeIDECSharpComponent that)
        {
            int integer2;
            if (!enumerator2.MoveNext())
            {
                integer2 = 0;
            }
            else
            {
                integer2 = 1;
            }
            num3 = 83 + integer2 * -21;
        }

        /// <summary>
        /// Ending step: returns false as the result, with integer = 0. The script base and bounding
        /// box locals are not touched.
        /// </summary>
        static bool setListSeparatorEnumCategoryInstancesFlags(ref int num3, ref int integer, ref int num1, ref CodeIDEScriptBase codeIDEScriptBase, ref BoundingBox boundingBox, CodeIDECSharpComponent that)
        {
            bool flag2 = false;
            integer = 0;
            return flag2;
        }
    }
}
