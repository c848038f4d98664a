/*
 * Performs single steps of the Grasshopper C# script component's work as static helpers. Each
 * helper receives the component instance and a long set of by-ref locals. It does one small
 * action, such as recording a reference, joining lines, inspecting a Roslyn class symbol or its
 * base types, building and checking a script compilation, or reporting an error. It then writes an
 * integer code into its first by-ref int to pick the step that follows. Work passes between
 * helpers only through those shared ref parameters and the component's fields, so a helper that
 * reads an enumerator, list or symbol relies on an earlier helper having filled it. Return values
 * are always the type's default; results travel through the ref parameters.
 */
using System;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Xml.Linq;
using System.Security;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Collections;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using GhostWriter.Properties;
using System.Runtime;
using SignalRequireParenthesis = GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis;
using getCallingConventionDefaultInterfaceAttribute = GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Appends text20 to the component's collection that NoPromptsetAsUnknown later hands to
        /// ScriptOptions.WithReferences, so every entry added here becomes a reference of the next
        /// compiled script. It always sets i to 374. Nothing is checked first, so a duplicate or
        /// null text20 is added as it stands.
        /// </summary>
        private static void NotConvOvfI(ref int i, ref int i2, ref int i3, Exception exception, ref string text, ref Exception ex, ref object obj, ref bool flag, ref List<SignalRequireParenthesis> list, ref List<SignalRequireParenthesis> list2, ref string text2, ref List<SignalRequireParenthesis>.Enumerator enumerator, ref SignalRequireParenthesis signalRequireParenthesis, ref SignalRequireParenthesis value, ref string text3, ref int i4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int i5, ref GH_ParamAccess gh_ParamAccess, ref string text10, ref int i6, ref string text11, ref int i7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int i8, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) tuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple, ref string text20, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            codeIDECSharpComponent.getDefaultThreadCurrentCultureStrongNamePublicKeyBlob.Add(text20);
            i = 374;
        }

        /// <summary>
        /// Disposes the string enumerator, so the caller must not advance it afterwards, and sets
        /// num2 to 2. It always returns false; num and num3 are left unchanged.
        /// </summary>
        private static bool getApplicationEvidenceSecurityIdentifier(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref object obj, ref HashSet<string> hashSet, ref getCallingConventionDefaultInterfaceAttribute getCallingConventionDefaultInterfaceAttribute, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref bool flag, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            enumerator.Dispose();
            num2 = 2;
            return default(bool);
        }

        /// <summary>
        /// Chooses the next code from whether the component's
        /// ArgsIsArrayUseDllDirectoryForDependencies string is set. The sum is num*1+173, so a null
        /// or empty value gives 174 and any other value gives 173. It always returns null.
        /// </summary>
        private static List<SignalRequireParenthesis> TransformMetadataSizeTrueForAll(ref int i, ref int i2, ref int i3, ref List<SignalRequireParenthesis> list, ref string text, ref string[] array, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> dictionary, ref string text2, ref XDocument xdocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string text3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess gh_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> immutableArray, ref bool flag, ref string text4, ref bool flag2, ref bool flag3, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num;
            if (string.IsNullOrEmpty(codeIDECSharpComponent.ArgsIsArrayUseDllDirectoryForDependencies))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int num2 = num * 1 + 173;
            i = num2;
            return default(List<SignalRequireParenthesis>);
        }

        /// <summary>
        /// Looks up the parameter at index num4 in the component's
        /// CreatorsSecurityInfoMissingMethodException collection and tests its access mode. num4
        /// must be a valid index, or the indexer throws. List access gives 0*1+187 = 187, while
        /// item or tree access gives 188.
        /// </summary>
        private static void setNumberDecimalSeparatorOSVERSIONINFOEX(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array3, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref List<SignalRequireParenthesis> list, ref int num6, ref int num7, ref GH_ParamAccess gh_ParamAccess, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess iGH_DataAccess)
        {
            int num8;
            if (codeIDECSharpComponent.CreatorsSecurityInfoMissingMethodException[num4].Access == GH_ParamAccess.list)
            {
                num8 = 0;
            }
            else
            {
                num8 = 1;
            }
            int num9 = num8 * 1 + 187;
            num = num9;
        }

        /// <summary>
        /// Joins the lines gathered in list6, normally built by SetMinThreadsFileExists, into one
        /// string separated by Environment.NewLine. It resets num2 to 0. This is one of the few
        /// helpers whose return value carries a real result; an empty list6 yields an empty string.
        /// </summary>
        private static string CultureListValidgetOriginalIssuer(ref int num, ref int num2, ref int num3, Exception ex, ref getCoClasssetPercentPositivePattern getCoClasssetPercentPositivePattern, ref object obj, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num4, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> list6, string text8)
        {
            string result = string.Join(Environment.NewLine, list6);
            num2 = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether the component's LocalApplicationDataHashCollisionThreshold field
        /// holds an object. Non-null gives 197 and null gives 198; the field itself is not touched.
        /// </summary>
        private static void IsNullOrEmptyTemplate(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array3, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref List<SignalRequireParenthesis> list, ref int num6, ref int num7, ref GH_ParamAccess gh_ParamAccess, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess iGH_DataAccess)
        {
            int num8;
            if (codeIDECSharpComponent.LocalApplicationDataHashCollisionThreshold != null)
            {
                num8 = 0;
            }
            else
            {
                num8 = 1;
            }
            int num9 = num8 * 1 + 197;
            num = num9;
        }

        /// <summary>
        /// Tests whether the (string, string) tuple enumerator has already been created. A live
        /// enumerator gives 119 and a null one gives 120, so the two cases can start or reuse
        /// iteration.
        /// </summary>
        private static List<string> getLocalDateTimeFileWritableType(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string text2, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string text3, ref Exception ex2, string text4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num4;
            if (enumerator2 != null)
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            int num5 = num4 * 1 + 119;
            num = num5;
            return default(List<string>);
        }

        /// <summary>
        /// Looks for text in list. List&lt;string&gt;.Contains uses the default, case-sensitive
        /// ordinal string equality. A match gives 103 and no match gives 102, which lets the caller
        /// skip adding a duplicate.
        /// </summary>
        private static List<string> ObjectHandleOnStackSortedList(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string text2, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string text3, ref Exception ex2, string text4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num4;
            if (list.Contains(text))
            {
                num4 = 1;
            }
            else
            {
                num4 = 0;
            }
            int num5 = num4 * 1 + 102;
            num = num5;
            return default(List<string>);
        }

        /// <summary>
        /// Casts the component's LocalApplicationDataHashCollisionThreshold field to
        /// CodeIDEScriptBase with "as". The result is written back through the ref so later steps
        /// reuse it without casting again. A successful cast gives 220. A null field, or an object
        /// of another type, leaves the ref null and gives 221. It always returns false.
        /// </summary>
        private static bool SubstringByTextElementsRegisterObjectCreationCallback(ref int num, ref int num2, ref int num3, ref CodeIDEScriptBase codeIDEScriptBase, CodeIDECSharpComponent codeIDECSharpComponent, IGH_PreviewArgs iGH_PreviewArgs)
        {
            CodeIDEScriptBase codeIDEScriptBase2 = codeIDECSharpComponent.LocalApplicationDataHashCollisionThreshold as CodeIDEScriptBase;
            codeIDEScriptBase = codeIDEScriptBase2;
            int num4;
            if (codeIDEScriptBase != null)
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            int num5 = num4 * 1 + 220;
            num = num5;
            return default(bool);
        }

        /// <summary>
        /// Stores the caught exception in ex3 and shows its message on the component as an Error
        /// runtime message. It then sets num2 to 3 and num3 to 214; num is left unchanged.
        /// </summary>
        private static void getDriveFormatIsAttached(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array3, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref List<SignalRequireParenthesis> list, ref int num6, ref int num7, ref GH_ParamAccess gh_ParamAccess, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess iGH_DataAccess)
        {
            Exception ex4 = ex;
            ex3 = ex4;
            codeIDECSharpComponent.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ex3.Message);
            num2 = 3;
            num3 = 214;
        }

        /// <summary>
        /// Only resets num2 to 0, leaving every other ref parameter as it was.
        /// </summary>
        private static void getIsSecurityCriticalBuiltInPermissionIndex(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array3, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref List<SignalRequireParenthesis> list, ref int num6, ref int num7, ref GH_ParamAccess gh_ParamAccess, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess iGH_DataAccess)
        {
            num2 = 0;
        }

        /// <summary>
        /// Builds list6 as the header entries from hashSet, followed by one empty string, then the
        /// entries of list5. Once joined with new lines, the empty string becomes a blank line
        /// between the two groups. HashSet enumeration order is not defined, so the header lines
        /// may come out in any order. It ends with a code that depends on list: a non-empty list
        /// gives 0*1+286 = 286, and an empty one gives 287.
        /// </summary>
        private static string SetMinThreadsFileExists(ref int num, ref int num2, ref int num3, Exception ex, ref getCoClasssetPercentPositivePattern getCoClasssetPercentPositivePattern, ref object obj, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num4, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> list6, string text8)
        {
            list6 = new List<string>();
            list6.AddRange(hashSet);
            // A zero-length char array turns into an empty string below; it is also kept in obj.
            char[] emptyChars = new char[0];
            obj = emptyChars;
            list6.Add(new string(emptyChars));
            list6.AddRange(list5);
            int num5;
            if (list.Count > 0)
            {
                num5 = 0;
            }
            else
            {
                num5 = 1;
            }
            int num6 = num5 * 1 + 286;
            num = num6;
            return default(string);
        }

        /// <summary>
        /// Compiles without running. Roslyn builds a script from the component's
        /// AwaitOnCompletedISODecoder source, using the references collected by NotConvOvfI, and
        /// asks for its Compilation.
        /// </summary>
        private static void NoPromptsetAsUnknown(ref int i, ref int i2, ref int i3, Exception exception, ref string text, ref Exception ex, ref object obj, ref bool flag, ref List<SignalRequireParenthesis> list, ref List<SignalRequireParenthesis> list2, ref string text2, ref List<SignalRequireParenthesis>.Enumerator enumerator, ref SignalRequireParenthesis signalRequireParenthesis, ref SignalRequireParenthesis value, ref string text3, ref int i4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int i5, ref GH_ParamAccess gh_ParamAccess, ref string text10, ref int i6, ref string text11, ref int i7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int i8, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) tuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple, ref string text20, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // ScriptOptions is immutable, so WithReferences returns a new options object and
            // leaves ScriptOptions.Default unchanged.
            scriptOptions = ScriptOptions.Default.WithReferences(codeIDECSharpComponent.getDefaultThreadCurrentCultureStrongNamePublicKeyBlob);
            script = CSharpScript.Create(codeIDECSharpComponent.AwaitOnCompletedISODecoder, scriptOptions);
            // GetCompilation is declared on the non-generic Script base, hence the cast. It builds
            // the compilation without emitting or executing code.
            compilation = ((Script)script).GetCompilation();
            // The diagnostics come from the component's own filter over the compilation and are
            // then turned into text21.
            enumerable = codeIDECSharpComponent.setHeadersThreadPoolGlobals(compilation);
            text21 = codeIDECSharpComponent.WindowClassSectionTYPEFLAGFNONEXTENSIBLE(enumerable);
            // An empty or null text21 means there is nothing to report and gives 383; any text
            // gives 382.
            int num = (string.IsNullOrEmpty(text21) ? 1 : 0) * 1 + 382;
            i = num;
        }

        /// <summary>
        /// Reads the class declaration at the enumerator's current position, so MoveNext must
        /// already have returned true. It then asks the semantic model for the type symbol that
        /// declaration defines. The cancellation token is reset to default, so the lookup cannot be
        /// cancelled. A found symbol gives 0*11+128 = 128, and a null symbol gives 139, the same
        /// code DescriptionVersionCompatibility sets.
        /// </summary>
        private static bool getActivationContextSinkProviderEntry(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex2, ref string text, string text2)
        {
            ClassDeclarationSyntax classDeclarationSyntax2 = enumerator.Current;
            classDeclarationSyntax = classDeclarationSyntax2;
            cancellationToken = default(CancellationToken);
            namedTypeSymbol2 = semanticModel.GetDeclaredSymbol(classDeclarationSyntax, cancellationToken);
            int num4;
            if (namedTypeSymbol2 != null)
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            int num5 = num4 * 11 + 128;
            num = num5;
            return default(bool);
        }

        /// <summary>
        /// Always sets num to 139 and returns false, leaving the class enumerator and symbols
        /// untouched.
        /// </summary>
        private static bool DescriptionVersionCompatibility(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex2, ref string text, string text2)
        {
            num = 139;
            return default(bool);
        }

        /// <summary>
        /// Records in text5 the file path of the RhinoCommon assembly, found through the assembly
        /// that defines Curve. That path can then be added as a script reference. It always
        /// continues with code 71.
        /// </summary>
        private static void TypeLibVarAttributeAclRevisionDS(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text4, ref string text5, ref string text6, ref string text7, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            string location = typeof(Curve).Assembly.Location;
            text5 = location;
            num = 71;
        }

        /// <summary>
        /// Branches on flag with a step of 2: true gives 1*2+135 = 137 and false gives 135.
        /// </summary>
        private static bool RemotePropertyHolderAttributeCLRIPropertyValueImpl(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex2, ref string text, string text2)
        {
            int num4 = (flag ? 1 : 0) * 2 + 135;
            num = num4;
            return default(bool);
        }

        /// <summary>
        /// Appends only the value of the current key/value pair to list; the key is dropped.
        /// keyValuePair must already hold the enumerator's current item. It continues with 105.
        /// </summary>
        private static List<string> CloseScopeGetDomainID(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string text2, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string text3, ref Exception ex2, string text4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            list.Add(keyValuePair.Value);
            num = 105;
            return default(List<string>);
        }

        /// <summary>
        /// Reads the component's MAXPARAMSgetCanBeCanceled flag. True gives 52 and false gives 51;
        /// nothing else changes.
        /// </summary>
        private static void EventSourceExceptionCultureName(ref int num, ref int num2, ref int num3, ref object obj, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num4 = (codeIDECSharpComponent.MAXPARAMSgetCanBeCanceled ? 1 : 0) * 1 + 51;
            num = num4;
        }

        /// <summary>
        /// Calls the component's try-style method on text2, which always assigns text3 through its
        /// out parameter. Success gives 1*1+431 = 432 and failure gives 431, so later steps can
        /// decide whether text3 is usable.
        /// </summary>
        private static void ReadAllLinesgetTypeNameConverter(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref string text, ref string text2, ref string text3, ref string text4, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num4 = (codeIDECSharpComponent.IsFromThisProcessTokenUserClaimAttributes(text2, out text3) ? 1 : 0) * 1 + 431;
            num = num4;
        }

        /// <summary>
        /// Collapses the lines in list3 into one new-line-joined entry of list, then advances the
        /// string enumerator. Another item gives 1*-16+270 = 254, and running out gives 270.
        /// Repeated calls therefore add one joined block per remaining item.
        /// </summary>
        private static string setRngSetPublicKey(ref int num, ref int num2, ref int num3, Exception ex, ref getCoClasssetPercentPositivePattern getCoClasssetPercentPositivePattern, ref object obj, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num4, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> list6, string text8)
        {
            list.Add(string.Join(Environment.NewLine, list3));
            int num5;
            if (enumerator.MoveNext())
            {
                num5 = 1;
            }
            else
            {
                num5 = 0;
            }
            int num6 = num5 * -16 + 270;
            num = num6;
            return default(string);
        }

        /// <summary>
        /// Replaces namedTypeSymbol3 with its own BaseType, moving one level up the inheritance
        /// chain. Roslyn returns null above System.Object and for interfaces. Reaching null gives
        /// 134, and any other base gives 1*-5+134 = 129, so repeated calls walk the whole chain
        /// until it ends.
        /// </summary>
        private static bool UserProtectedAPPXFLAGSINITIALIZED(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex2, ref string text, string text2)
        {
            INamedTypeSymbol baseType = ((ITypeSymbol)namedTypeSymbol3).BaseType;
            namedTypeSymbol3 = baseType;
            int num4;
            if (namedTypeSymbol3 == null)
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            int num5 = num4 * -5 + 134;
            num = num5;
            return default(bool);
        }

        /// <summary>
        /// Starts an enumerator over list2 and stores it in enumerator2, then sets num to 262.
        /// List&lt;string&gt;.Enumerator is a struct, so it is kept through the ref; a copy would
        /// not advance with the stored one. Changing list2 after this point invalidates the
        /// enumerator.
        /// </summary>
        private static string CompletionNotificationObjectName(ref int num, ref int num2, ref int num3, Exception ex, ref getCoClasssetPercentPositivePattern getCoClasssetPercentPositivePattern, ref object obj, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num4, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> list6, string text8)
        {
            List<string>.Enumerator enumerator3 = list2.GetEnumerator();
            enumerator2 = enumerator3;
            num = 262;
            return default(string);
        }

        /// <summary>
        /// Sets num2 to 5 and num3 to 121 without touching num or the lists, and always returns
        /// null.
        /// </summary>
        private static List<string> setSourceTypeLibFuncAttribute(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string text2, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string text3, ref Exception ex2, string text4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            num2 = 5;
            num3 = 121;
            return default(List<string>);
        }

        /// <summary>
        /// Branches on the component's LockTypeMyVideos string while writing. A null or empty value
        /// gives 409 and a non-empty value gives 410. The writer itself is not used by this step.
        /// </summary>
        private static bool InternalsVisibleToAttributesetCertFile(ref int num, ref int num2, ref int num3, ref object obj, CodeIDECSharpComponent codeIDECSharpComponent, GH_IWriter writer)
        {
            int num4;
            if (string.IsNullOrEmpty(codeIDECSharpComponent.LockTypeMyVideos))
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            int num5 = num4 * 1 + 409;
            num = num5;
            return default(bool);
        }

        /// <summary>
        /// Checks whether namedTypeSymbol has been found. A symbol gives 130, and null gives
        /// 1*2+130 = 132.
        /// </summary>
        private static bool getMinimumLevelReflectionPermission(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex2, ref string text, string text2)
        {
            int num4;
            if (namedTypeSymbol != null)
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            int num5 = num4 * 2 + 130;
            num = num5;
            return default(bool);
        }

        /// <summary>
        /// Reads the component's getServicePackMajorsetDynamicBase flag. True gives 218 and false
        /// gives 217; the script base and bounding box refs are not changed.
        /// </summary>
        private static bool CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITERuntimeTypeCache(ref int num, ref int num2, ref int num3, ref CodeIDEScriptBase codeIDEScriptBase, ref BoundingBox boundingBox, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num4 = (codeIDECSharpComponent.getServicePackMajorsetDynamicBase ? 1 : 0) * 1 + 217;
            num = num4;
            return default(bool);
        }

        /// <summary>
        /// Continues with code 71, the same code TypeLibVarAttributeAclRevisionDS sets, but leaves
        /// text5 as it is.
        /// </summary>
        private static void setPriorityDayOfYear(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text4, ref string text5, ref string text6, ref string text7, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            num = 71;
        }

        /// <summary>
        /// Branches on flag2: true gives 146 and false gives 145. It always returns false.
        /// </summary>
        private static bool EventTagsCharUnknownHigh(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex2, ref string text, string text2)
        {
            int num4;
            if (flag2)
            {
                num4 = 1;
            }
            else
            {
                num4 = 0;
            }
            int num5 = num4 * 1 + 145;
            num = num5;
            return default(bool);
        }
    }
}
