/*
 * Holds static step helpers for the C# script component. Each helper receives its working values
 * through ref parameters and writes an integer code into one of its first three ref ints, often
 * zeroing another of them. A few steps do real work: building a file path from the script folder,
 * reading the script, folder and csproj paths, substituting a placeholder in a dictionary value
 * before testing that the file exists, getting Roslyn diagnostics through a reflected method,
 * drawing viewport wires through the script object, and disposing enumerators or XML resources.
 * Most of the rest compare a counter, an enumerator, a file check or a string and pick one of two
 * codes. State moves through the ref parameters and through a few component members such as
 * setWindowTopBr.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static bool PopulateDefaultValuesImpersonated(ref int @uint, ref int @int, ref int obj, Exception value, ref string text, ref object obj2, ref HashSet<string> hashSet, ref Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm privateScopeFormatterAlgorithm, ref IEnumerator<string> enumerator, ref string k, ref string text2, ref bool flag, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            var result = default(bool);
            @int = 0;
            return result;
        }

        /// <summary>
        /// Returns false and writes 0 into int_PTR. The MethodInfo, the Type and the name are not
        /// examined, so mi comes back as it went in.
        /// </summary>
        private static bool setHostEvidenceSetLength(ref int uINT_PTR, ref int int_PTR, ref int int_Ptr, ref MethodInfo mi, Type t, string name)
        {
            var result = default(bool);
            int_PTR = 0;
            return result;
        }

        /// <summary>
        /// Writes 495 into uint_PTR when isOpenApiConformId is true and 494 when it is false. No
        /// XML, string or disposable parameter is touched, so a caller can pass them in any state.
        /// </summary>
        private static void FieldRequestingAssembly(ref int uint_PTR, ref int int_PTR, ref int int_Ptr, Exception value, ref object obj, ref string s, ref string s2, ref string s3, ref string s4, ref XmlDocument xml, ref XmlNode xmlNode, ref string s5, ref bool isOpenApiConformId, ref IEnumerator enumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string @string, ref Exception value2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num;
            if (isOpenApiConformId)
            {
                num = 495;
            }
            else
            {
                num = 494;
            }
            uint_PTR = num;
        }

        /// <summary>
        /// Draws the script's viewport wires with the given preview arguments, returns true and
        /// writes 0 into lData.
        /// </summary>
        private static bool TXNNConsoleStream(ref int _HRESULT, ref int lData, ref int _LRESULT, ref CodeIDEScriptBase codeIDEScriptBase, CodeIDECSharpComponent codeIDECSharpComponent, IGH_PreviewArgs args)
        {
            // codeIDEScriptBase must not be null here: the call is made without a check, so a null
            // script object throws NullReferenceException before the result or lData is set.
            codeIDEScriptBase.DrawViewportWires(args);
            var result = true;
            lData = 0;
            return result;
        }

        /// <summary>
        /// Takes the element type from the first type argument of a generic named type symbol and
        /// records tree access for it. It writes 160 into uINT and returns null, so the list
        /// parameter is not changed here.
        /// </summary>
        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> UIPermissionAttributeControlDomainPolicy(ref int uINT, ref int @long, ref int int32, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> list, ref string text, ref string[] array, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> dictionary, ref string text2, ref XDocument xdocument, ref SeparatedSyntaxList<ParameterSyntax> separatedList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string text3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess gH_ParamAccess, ref INamedTypeSymbol method, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag, ref string text4, ref bool flag2, ref bool noSkipCache, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            var typeArgs = method.TypeArguments;
            typeArguments = typeArgs;
            // Indexing the ImmutableArray requires method to have at least one type argument; a
            // non-generic symbol has an empty array and indexing it throws. For example, a symbol
            // for IEnumerable<Point3d> yields Point3d here.
            var elementType = typeArguments[0];
            typeSymbol = elementType;
            // Tree access is set whatever the element type is. Both typeArguments and typeSymbol
            // are written back so later steps can read the element type without going back to the
            // symbol.
            var access = GH_ParamAccess.tree;
            gH_ParamAccess = access;
            uINT = 160;
            var result = default(List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>);
            return result;
        }

        /// <summary>
        /// Writes 0 into int_PTR and does nothing else. uINT_PTR and int_Ptr are passed but left as
        /// they were.
        /// </summary>
        private static void TokenizerShortBlockStoreTransactionOperation(ref int uINT_PTR, ref int int_PTR, ref int int_Ptr)
        {
            int_PTR = 0;
        }

        /// <summary>
        /// Has the same shape as setHostEvidenceSetLength: returns false, writes 0 into int_PTR and
        /// leaves the MethodInfo, the type and the name unused.
        /// </summary>
        private static bool getDateStartwReserved(ref int uINT_PTR, ref int int_PTR, ref int int_Ptr, ref MethodInfo mi, Type t, string name)
        {
            var result = default(bool);
            int_PTR = 0;
            return result;
        }

        /// <summary>
        /// Writes 0 into int_PTR only. None of the many script, compilation, category or diagnostic
        /// ref parameters is read or changed, so they all pass through with the caller's values.
        /// </summary>
        private static void FnPtrTargetTypeAssembly(ref int uint_PTR, ref int int_PTR, ref int int_Ptr, Exception value, ref string s, ref Exception value2, ref object obj, ref bool flag, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> list, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> list2, ref string text, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator enumerator, ref Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor subName, ref Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor suspect, ref string text2, ref int num, ref string rootName, ref string fileName, ref string responseName, ref string currentCategory, ref string categoryName, ref string shortCategory, ref int index, ref GH_ParamAccess gH_ParamAccess, ref string text3, ref int intName, ref string text4, ref int num2, ref List<string> list3, ref List<string> categories, ref string[] array, ref int num3, ref string cimName, ref string text5, ref string loadName, ref string text6, ref ValueTuple<int, int> compatibleRange, ref string iterateName, ref string text7, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string text8, ref string text9, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> tuple, ref string text10, ref Exception value3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text11, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo info, ref Exception value4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int_PTR = 0;
        }

        /// <summary>
        /// Builds a full file path by appending a fixed three-character suffix to the component
        /// identifier and combining the result with the script folder. The file name goes back in
        /// text and the path is returned; _THRESHOLD is set to 0.
        /// </summary>
        private static string SealedTotalSize(ref int _NRESULT, ref int _THRESHOLD, ref int INT_PTR, ref object obj, ref string text, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            var fullName = codeIDECSharpComponent.GetComponentIdentifier;
            // The suffix characters come from XOR-ed constants written into this array. obj keeps
            // the same array object, so the caller can still reach the suffix characters through
            // obj after the return.
            var value = new char[3];
            obj = value;
            ((char[])obj)[0] = (char)(28u ^ 50u);
            ((char[])obj)[1] = (char)(220u ^ 191u);
            ((char[])obj)[2] = (char)(193u ^ 178u);
            var text2 = fullName + new string(value);
            text = text2;
            // Path.Combine throws ArgumentNullException if GetScriptFolderPath returns null, so
            // the script folder must be resolvable before this step runs.
            var result = Path.Combine(codeIDECSharpComponent.GetScriptFolderPath(), text);
            _THRESHOLD = 0;
            return result;
        }

        /// <summary>
        /// Appends text2 to list3 and advances the index num through array. It writes 277 into
        /// _RESULT while more elements remain and 283 once the end is passed, and it returns null.
        /// </summary>
        private static string ExplicitThisBackgroundMask(ref int _RESULT, ref int uINT, ref int i64, Exception value, ref CriticalFinalizerObjectEnumerateSubKeys criticalFinalizerObjectEnumerateSubKeys, ref object obj, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> outputs, string trimmedLine)
        {
            list3.Add(text2);
            int num2;
            // The pre-increment is stored back through the ref, so each call moves num on by one
            // before the comparison. With array length 3, num 1 becomes 2 and gives 277; num 2
            // becomes 3 and gives 283.
            if (++num < array.Length)
            {
                num2 = 277;
            }
            else
            {
                num2 = 283;
            }
            _RESULT = num2;
            var result = default(string);
            return result;
        }

        /// <summary>
        /// Advances the class declaration enumerator and writes 120 into _HRESULT when another
        /// ClassDeclarationSyntax is available, or 133 when the list is exhausted. It returns
        /// false.
        /// </summary>
        private static bool setIVAddCount(ref int _HRESULT, ref int _RESUME_BACKGROUND, ref int _WIN32_ERROR, Exception value, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception value2, ref string text, string className)
        {
            int num;
            // List<T>.Enumerator is a mutable struct, so it must be passed by ref. A copy would
            // advance only locally, and the caller would see the same element on every call.
            if (enumerator.MoveNext())
            {
                num = 120;
            }
            else
            {
                num = 133;
            }
            _HRESULT = num;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Writes 440 into bStrSize and returns false. The hash set, the enumerator and the string
        /// parameters are left untouched.
        /// </summary>
        private static bool MbcsXmlConfigurationBytesValue(ref int bStrSize, ref int _RESUME_TASK, ref int _RESUME_FLOAT, Exception value, ref string s, ref object obj, ref HashSet<string> hashSet, ref Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm privateScopeFormatterAlgorithm, ref IEnumerator<string> enumerator, ref string k, ref string text, ref bool flag, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            bStrSize = 440;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Collects the paths needed for script project handling. It calls GetScriptFilePath
        /// without keeping the result, stores the script folder in text2 and the csproj path in
        /// filePath, copies text into projectFilePath and clears text3. Then it writes 461 into
        /// _VARIANT_BOOL when text contains a fixed one-character string and 464 when it does not.
        /// </summary>
        private static void getCursorTopGetEncodings(ref int _VARIANT_BOOL, ref int inRef, ref int uINT_PTR, Exception value, ref object obj, ref string text, ref string text2, ref string filePath, ref string projectFilePath, ref string text3, ref string[] values, ref string current, ref string text4, ref string text5, ref Exception value2, CodeIDECSharpComponent domain)
        {
            domain.GetScriptFilePath();
            var scriptFolderPath = domain.GetScriptFolderPath();
            text2 = scriptFolderPath;
            var csprojFilePath = domain.GetCsprojFilePath();
            filePath = csprojFilePath;
            var text6 = text;
            projectFilePath = text6;
            string text7 = null;
            text3 = text7;
            var text8 = text;
            var value3 = new char[1];
            obj = value3;
            ((char[])obj)[0] = (char)(243u ^ 179u);
            int num;
            if (text8.Contains(new string(value3)))
            {
                num = 461;
            }
            else
            {
                num = 464;
            }
            _VARIANT_BOOL = num;
        }

        /// <summary>
        /// Returns false and writes 0 into index. The script object, the component and the preview
        /// arguments are not used, so no drawing happens on this path.
        /// </summary>
        private static bool setAbbreviatedMonthNamesUCOMIReflect(ref int col, ref int index, ref int row, ref CodeIDEScriptBase codeIDEScriptBase, CodeIDECSharpComponent set, IGH_PreviewArgs list)
        {
            var end = default(bool);
            index = 0;
            return end;
        }

        /// <summary>
        /// Writes 74 into _uint_Ptr when the key/value enumerator is null and 73 when one exists.
        /// This lets the caller tell these two cases apart before any step disposes or advances the
        /// enumerator.
        /// </summary>
        private static void setCursorTopGetServerTypeForUri(ref int _uint_Ptr, ref int _int_PTR, ref int _LRESULT, Exception value, ref string s, ref object obj, ref string s2, ref string s3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string key, ref string value2, ref string text, ref string text2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num;
            if (enumerator == null)
            {
                num = 74;
            }
            else
            {
                num = 73;
            }
            _uint_Ptr = num;
        }

        /// <summary>
        /// Writes 70 into _DECIMAL_NEG when a file exists at key and 56 otherwise. File.Exists
        /// returns false instead of throwing for a null, empty or malformed path, so those cases
        /// also give 56.
        /// </summary>
        private static void getSetMethodgetFaultCode(ref int _DECIMAL_NEG, ref int uINT, ref int inRef, Exception value, ref string s, ref object obj, ref string s2, ref string Type, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string key, ref string text, ref string destination, ref string text2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num;
            if (File.Exists(key))
            {
                num = 70;
            }
            else
            {
                num = 56;
            }
            _DECIMAL_NEG = num;
        }

        /// <summary>
        /// Compares the component's ReceiveHandledsetDefaultThreadCurrentCulture string with a
        /// string built from a zero-length char array. It writes 7 into bStrSize when they differ
        /// and 8 when they are equal, and returns null.
        /// </summary>
        private static string getViewWriteToUnderlyingStreamAsyncd(ref int bStrSize, ref int _RESUME_BACKGROUND, ref int _DECIMAL_NEG, ref object obj, ref string text, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            var current = codeIDECSharpComponent.ReceiveHandledsetDefaultThreadCurrentCulture;
            var empty = new char[0];
            obj = empty;
            int num;
            // This is a value comparison with !=, so a null string also differs and gives 7. obj
            // keeps the empty array.
            if (current != new string(empty))
            {
                num = 7;
            }
            else
            {
                num = 8;
            }
            bStrSize = num;
            var result = default(string);
            return result;
        }

        /// <summary>
        /// Writes 5 into xsl and 135 into uint_Ptr and returns false. None of the syntax tree,
        /// semantic model or symbol parameters is read.
        /// </summary>
        private static bool MVIDIsEqualOrSupersetOf(ref int staticProperties, ref int xsl, ref int uint_Ptr, Exception value, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode remoteObject, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception value2, ref string text, string text2)
        {
            xsl = 5;
            uint_Ptr = 135;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Returns false and writes 0 into int_PTR. The MethodInfo, the Type and the name are
        /// ignored, as in the other helpers with this signature.
        /// </summary>
        private static bool LoadgetHijriAdjustment(ref int _COM_SCRATCH, ref int int_PTR, ref int uINT_PTR, ref MethodInfo mi, Type t, string name)
        {
            var result = default(bool);
            int_PTR = 0;
            return result;
        }

        /// <summary>
        /// Writes 94 into intName when a file exists at fileName and 97 otherwise, then returns
        /// null. As with any File.Exists check, a null or empty fileName gives 97 rather than an
        /// exception.
        /// </summary>
        private static List<string> CallingConventionsCultureAwareComparer(ref int intName, ref int status, ref int int_PTR, Exception value, ref List<string> negative, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> pair, ref string fileName, ref string text, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> tuple, ref string text2, ref Exception value2, string normalizedPath, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num;
            if (File.Exists(fileName))
            {
                num = 94;
            }
            else
            {
                num = 97;
            }
            var fileExists = num;
            intName = fileExists;
            var result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Writes 332 into xml while num is still a valid index into list and 348 once num reaches
        /// list.Count. Unlike ExplicitThisBackgroundMask, num is not incremented here, so the
        /// caller must advance it between calls. A null list throws.
        /// </summary>
        private static void DBNullByValTStr(ref int xml, ref int _DECIMAL_NEG, ref int int_Ptr, Exception value, ref string s, ref Exception value2, ref object obj, ref bool flag, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> list, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> list2, ref string text, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator enumerator, ref Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor subName, ref Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor suspect, ref string text2, ref int num, ref string rootName, ref string fileName, ref string responseName, ref string currentCategory, ref string categoryName, ref string shortCategory, ref int index, ref GH_ParamAccess gH_ParamAccess, ref string text3, ref int intName, ref string text4, ref int num2, ref List<string> list3, ref List<string> categories, ref string[] array, ref int num3, ref string cimName, ref string text5, ref string loadName, ref string text6, ref ValueTuple<int, int> compatibleRange, ref string text7, ref string text8, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string text9, ref string text10, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> tuple, ref string text11, ref Exception value3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text12, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo info, ref Exception value4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num4;
            if (num < list.Count)
            {
                num4 = 332;
            }
            else
            {
                num4 = 348;
            }
            int valueIfFalse = num4;
            xml = valueIfFalse;
        }

        /// <summary>
        /// Gets compilation diagnostics by invoking methodInfo2 on the compilation, returns them
        /// and writes 0 into _THRESHOLD.
        /// </summary>
        private static IEnumerable<Diagnostic> FailFastGetObjectSink(ref int flt, ref int _THRESHOLD, ref int int_PTR, ref Type type, ref object obj, ref MethodInfo methodInfo, ref MethodInfo methodInfo2, Compilation compilation)
        {
            // The argument array holds a single CancellationToken.None, so methodInfo2 must take
            // exactly one CancellationToken parameter. An exception thrown inside it arrives
            // wrapped in TargetInvocationException. A result of another type makes the cast throw
            // InvalidCastException, while a null result is returned as null.
            var diagnostics = (IEnumerable<Diagnostic>)methodInfo2.Invoke(compilation, new object[1]
            {
                CancellationToken.None
            });
            _THRESHOLD = 0;
            return diagnostics;
        }

        /// <summary>
        /// Builds the path in key by replacing a fixed two-character placeholder in the pair's
        /// value with s. It then writes 70 into bStrSize when that file exists and 56 when it does
        /// not, the same codes getSetMethodgetFaultCode uses for its check.
        /// </summary>
        private static void getInformationalVersionIMapView(ref int bStrSize, ref int bStrSeparator, ref int uint_Ptr, Exception value, ref string s, ref object obj, ref string s2, ref string currentCategory, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string key, ref string value2, ref string destination, ref string text, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            var value3 = new char[2];
            obj = value3;
            ((char[])obj)[0] = (char)(80u ^ 126u);
            ((char[])obj)[1] = (char)(159u ^ 177u);
            // Every occurrence of the placeholder is replaced. A null s removes the placeholder
            // instead of throwing, while a null pair value throws NullReferenceException.
            key = keyValuePair.Value.Replace(new string(value3), s);
            int num;
            if (File.Exists(key))
            {
                num = 70;
            }
            else
            {
                num = 56;
            }
            bStrSize = num;
        }

        /// <summary>
        /// Passes binPaths and parameters, in that order, to an Invoke call on the component's
        /// CopyFromELEMDESC member with StatusArrayListDebugView as the first argument. It then
        /// keeps the entries of setWindowTopBr that pass a filter in removedNames, resets both
        /// index3 and index4 to 0, and writes 229 into _VARIANT_BOOL.
        /// </summary>
        private static void InterfaceTypeAttributegetSkipSize(ref int _VARIANT_BOOL, ref int _THRESHOLD, ref int xmlWriter, Exception value, ref object obj, ref object[] parameters, ref object[] binPaths, ref int index, ref int index2, ref object target, ref Type type, ref object obj2, ref MethodInfo methodInfo, ref object[] parameters2, ref MethodInfo methodInfo2, ref object target2, ref Type type2, ref object target3, ref MethodInfo methodInfo3, ref object[] parameters3, ref object[] array, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> removedNames, ref int index3, ref int index4, ref GH_ParamAccess gH_ParamAccess, ref TargetInvocationException value2, ref Exception value3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess iDataAccess)
        {
            var array2 = new object[2]
            {
                binPaths,
                parameters
            };
            array = array2;
            codeIDECSharpComponent.CopyFromELEMDESC.Invoke(codeIDECSharpComponent.StatusArrayListDebugView, array);
            // The predicate delegate is cached in a static field and created on first use, so
            // later calls reuse one delegate. FindAll returns a new list, and setWindowTopBr
            // itself is not changed.
            var list = codeIDECSharpComponent.setWindowTopBr.FindAll(RegisteredChannelListHostExecutionContextManager.getLowestBreakIterationAsyncFlowControl ?? (RegisteredChannelListHostExecutionContextManager.getLowestBreakIterationAsyncFlowControl = new Predicate<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>(RegisteredChannelListHostExecutionContextManager.IsNetFxLegacyManagedDeflateStreamConvOvfI.getUIFamilyCodePagePercentNegativePattern)));
            removedNames = list;
            index3 = 0;
            index4 = 0;
            _VARIANT_BOOL = 229;
        }

        /// <summary>
        /// Disposes the held XML-related disposable and writes 2 into _RESUME_TASK. A null
        /// disposable throws here, so this step assumes one was assigned earlier.
        /// </summary>
        private static void CharArrayTypeInfoSetData(ref int bStrSize, ref int _RESUME_TASK, ref int xml, Exception value, ref object obj, ref string text, ref string text2, ref string text3, ref string text4, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string basePath, ref bool overwrite, ref IEnumerator enumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string text5, ref Exception value2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            disposable.Dispose();
            _RESUME_TASK = 2;
        }

        /// <summary>
        /// Writes 168 into index when the component's setWindowTopBr list exists and 167 when it is
        /// null. This null test guards steps such as CDRomgetNeedToRevert, which read Count without
        /// a check.
        /// </summary>
        private static void FinalQuotePunctuationMatchAnyKeyword(ref int index, ref int count, ref int _LRESULT, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> removedNames, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> array, ref int length, ref int capacity, ref Type type, ref IGH_Param iGH_Param, ref object obj, ref IGH_Param iGH_Param2, ref int num, ref int num2, ref Type type2, ref IGH_Param iGH_Param3, ref IGH_Param iGH_Param4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int ghostSelected;
            if (codeIDECSharpComponent.setWindowTopBr != null)
            {
                ghostSelected = 168;
            }
            else
            {
                ghostSelected = 167;
            }
            index = ghostSelected;
        }

        /// <summary>
        /// Writes 4 into _RESUME_TASK and 329 into _WIN32_ERROR. None of the script, compilation or
        /// category ref parameters is touched.
        /// </summary>
        private static void COMServerEntryFieldIdAccessAllowedObject(ref int bStrSize, ref int _RESUME_TASK, ref int _WIN32_ERROR, Exception value, ref string s, ref Exception value2, ref object obj, ref bool flag, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> list, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> list2, ref string text, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator enumerator, ref Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor subName, ref Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor suspect, ref string text2, ref int num, ref string rootName, ref string fileName, ref string responseName, ref string currentCategory, ref string categoryName, ref string shortCategory, ref int index, ref GH_ParamAccess gH_ParamAccess, ref string text3, ref int intName, ref string text4, ref int num2, ref List<string> list3, ref List<string> categories, ref string[] array, ref int num3, ref string cimName, ref string text5, ref string loadName, ref string text6, ref ValueTuple<int, int> compatibleRange, ref string iterateName, ref string text7, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string text8, ref string text9, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> tuple, ref string text10, ref Exception value3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text11, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo info, ref Exception value4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            _RESUME_TASK = 4;
            _WIN32_ERROR = 329;
        }

        /// <summary>
        /// Returns the component's script folder path and writes 0 into _NRESULT. It is a plain
        /// pass-through to GetScriptFolderPath.
        /// </summary>
        private static string endActionCallerResolvedReferences(ref int HRESULT, ref int _NRESULT, ref int _WIN32_ERROR, ref object obj, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            var result = codeIDECSharpComponent.GetScriptFolderPath();
            _NRESULT = 0;
            return result;
        }

        /// <summary>
        /// Writes 304 into _THRESHOLD and returns null. The method-name, output and hash set
        /// parameters are not used.
        /// </summary>
        private static string GetMethodFromHandleCMSASSEMBLYREFERENCEFLAGOPTIONAL(ref int _THRESHOLD, ref int _RESUME_BACKGROUND, ref int bStrSize, Exception value, ref CriticalFinalizerObjectEnumerateSubKeys criticalFinalizerObjectEnumerateSubKeys, ref object obj, ref string requestingAssembly, ref HashSet<string> usedMethods, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num, ref string text, ref string text2, ref List<string>.Enumerator enumerator2, ref string text3, ref List<string> list4, ref List<string> list5, ref string methodName, ref string qMethodName, ref string text4, ref List<string> outputs, string trimmedLine)
        {
            _THRESHOLD = 304;
            var result = default(string);
            return result;
        }

        /// <summary>
        /// Returns the current value of flag3 and writes 0 into _uint_Ptr, so the result is
        /// whatever an earlier step left in flag3.
        /// </summary>
        private static bool IsEqualOrSupersetOfMessageEnd(ref int staticProperties, ref int _uint_Ptr, ref int int_Ptr, Exception value, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception value2, ref string text, string actorName)
        {
            var result = flag3;
            _uint_Ptr = 0;
            return result;
        }

        /// <summary>
        /// Compares path with a string built from a zero-length char array. It writes 93 into cl
        /// when they differ, a null path included, and 97 when they are equal, then returns null.
        /// </summary>
        private static List<string> UserDomainNameAsymmetricKeyExchangeDeformatter(ref int cl, ref int side, ref int _uint_Ptr, Exception value, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> pair, ref string path, ref string text, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> tuple, ref string text2, ref Exception value2, string assemblyPath, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            var current = path;
            var empty = new char[0];
            obj = empty;
            int num;
            if (current != new string(empty))
            {
                num = 93;
            }
            else
            {
                num = 97;
            }
            cl = num;
            var result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Disposes the key/value enumerator and writes 3 into int_Ptr. A null enumerator would
        /// throw here, which is the case setCursorTopGetServerTypeForUri tells apart from the
        /// non-null one.
        /// </summary>
        private static void AssemblyFormatCancellationCallbackCoreWorkArguments(ref int uint_PTR, ref int int_Ptr, ref int _LRESULT, Exception value, ref string s, ref object obj, ref string text, ref string text2, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string key, ref string value2, ref string destination, ref string text3, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            enumerator.Dispose();
            int_Ptr = 3;
        }

        /// <summary>
        /// Writes 203 into HRESULT while index is below the number of entries in setWindowTopBr and
        /// 215 once it reaches that count. With two entries, index 0 or 1 gives 203 and index 2
        /// gives 215. index is not advanced here, and a null list throws.
        /// </summary>
        private static void CDRomgetNeedToRevert(ref int HRESULT, ref int _THRESHOLD, ref int uINT, Exception value, ref object obj, ref object[] parameters, ref object[] binPaths, ref int index, ref int index2, ref object target, ref Type type, ref object obj2, ref MethodInfo methodInfo, ref object[] parameters2, ref MethodInfo methodInfo2, ref object target2, ref Type type2, ref object target3, ref MethodInfo methodInfo3, ref object[] parameters3, ref object[] array, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> removedNames, ref int index3, ref int index4, ref GH_ParamAccess gH_ParamAccess, ref TargetInvocationException value2, ref Exception value3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess iDataAccess)
        {
            int valueIfTrue;
            if (index < codeIDECSharpComponent.setWindowTopBr.Count)
            {
                valueIfTrue = 203;
            }
            else
            {
                valueIfTrue = 215;
            }
            int num = valueIfTrue;
            HRESULT = num;
        }
    }
}
