/*
 * Holds small static step methods of CodeIDECSharpComponent that pass a long list of shared locals
 * by reference, together with the state, stage and phase counters. Each step does one small piece
 * of work and then writes a new number into state, stage or phase. That work is reading an
 * assembly location, disposing or advancing an enumerator, testing a type, symbol or index, or
 * trimming a string. Because everything is passed by ref, a value one step writes, such as
 * packageEnumerator in TablegetIsAlive, is the same variable a later step like
 * AddressOfMemberADAsyncWorkItem advances. Branching steps choose between two nearby state numbers
 * by multiplying a 0 or 1 test result by a small factor and adding a base. Every step except
 * EventAttributessetMinimumLevel returns its type's default value rather than a computed result.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.Reflection;
using System.Collections;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Work = System.Threading.CancellationToken;
using System.IO;
using Grasshopper.Kernel;
using Rhino;
using Grasshopper;
using Rhino.Geometry;
using Microsoft.CodeAnalysis.Operations;
using Rhino.Render;
using GH_IO.Serialization;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis.Emit;
using GH_IO.Application;
using Rhino.Runtime;
using Microsoft.CodeAnalysis.Text;
using GH_IO;
using Microsoft.CodeAnalysis.FlowAnalysis;
using Grasshopper.Kernel.Data;

namespace GhostWriter
{
    #region C sharp Component
    
    /// <summary>
    /// CodeIDE C# Component
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step on the generic-ness of namedType: it writes 170 into state when
        /// namedType.IsGenericType is true and 169 when it is false, then returns null. No other
        /// ref argument is read or changed, and namedType must already be assigned, since
        /// IsGenericType is read without a null check. The returned list is always null, so the
        /// useful output is only the new state value.
        /// </summary>
        private static List<ScriptParameter> GetRuntimeFieldssetXmlNameSpace ( ref int state,  ref int stage,  ref int phase,  ref List<ScriptParameter> parameters,  ref string source,  ref string[] sources,  ref object result,  ref Work workToken,  ref SyntaxTree st,  ref SyntaxNode root,  ref MetadataReferenceProperties props,  ref SemanticModel sm,  ref MethodDeclarationSyntax metDecl, ref Dictionary<string, string> attributes,  ref string comment,  ref XDocument documentation,  ref SeparatedSyntaxList<ParameterSyntax> parameterList,  ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator,  ref ParameterSyntax parameter,  ref SyntaxToken identifier,  ref string typeName,  ref ITypeSymbol typeSymbol,  ref GH_ParamAccess access,  ref INamedTypeSymbol namedType,  ref ImmutableArray<ITypeSymbol> typeArguments,  ref bool flagId,  ref string name,  ref bool flag2,  ref bool flag3,  CodeIDECSharpComponent owner)
        {
            // The 0 or 1 from the conditional is multiplied by 1 and added to 169, so the generic
            // case lands one state above the non-generic case: true gives 1*1+169 = 170, false
            // gives 0*1+169 = 169.
            state = (namedType.IsGenericType?1:0)*1 + 169;
            return default;
        }

        /// <summary>
        /// Disposes the List&lt;string&gt;.Enumerator held in the caller's variable and sets stage
        /// to 3, returning null. Because the enumerator is a struct passed by ref, Dispose acts on
        /// the caller's copy rather than on a local duplicate. The exception e, source and the
        /// other ref locals are not touched here.
        /// </summary>
        private static string setSignedFileParameterInfo ( ref int state,  ref int stage,  ref int phase,  Exception e,  ref ReferenceScope scope,  ref object result,  ref string text,  ref HashSet<string> set,  ref List<string> list,  ref List<string>.Enumerator enumerator,  ref List<string> list2,  ref List<string> list3,  ref string[] arr,  ref int index,  ref string s,  ref string name,  ref List<string>.Enumerator enumerator3,  ref string name2,  ref List<string> list4,  ref List<string> list5,  ref string typeName,  ref string src,  ref string destination,  ref List<string> list6,  string source )
        {
            enumerator.Dispose();
            stage = 3;
            return default;
        }

        /// <summary>
        /// Stores the file path of the assembly that defines GH_IO.GH_ISerializable into the shared
        /// location variable and sets state to 106. The returned list is null and the references
        /// list is left as it was.
        /// </summary>
        private static List<string> TransliteratedFrenchRuntimeTypeCache ( ref int state,  ref 
            int stage,  ref int phase,  Exception e,  ref List<string> references,  ref object result,  ref Work workToken,  ref XDocument projectXml,  ref IEnumerator<KeyValuePair<string, string>> enumerator,  ref KeyValuePair<string, string> entry,  ref string location,  ref string typeName,  ref DefaultInterpolatedStringHandler handler,  ref IEnumerator<(string, string)> enumerator2,  ref (string, string) item,  ref string typeName2,  ref Exception e2,  string source,  CodeIDECSharpComponent owner
         )
        {
            // Assembly.Location returns the path the assembly was loaded from; it can be an empty
            // string when the assembly was loaded from a byte array rather than a file.
            string assemblyLocation = typeof( GH_IO.GH_ISerializable ).Assembly.Location;
            location = assemblyLocation;
            state = 106;
            return default;
        }

        /// <summary>
        /// Resets stage to 0 and changes nothing else; state and phase keep whatever values they
        /// had on entry.
        /// </summary>
        private static void CMSSECTIONIDPROGIDREDIRECTIONSECTIONAppDomainHandle ( ref 
            int state,  ref int stage,  ref int phase )
        {
            stage = 0;
        }

        /// <summary>
        /// Builds a NameIterator, hands it the owning component and returns it as the sequence of
        /// strings, after setting stage to 0. This is the only step here that returns a live object
        /// instead of a default value, so a caller receives the iterator itself, not a list of
        /// names already produced.
        /// </summary>
        private static IEnumerable<string> EventAttributessetMinimumLevel ( ref int state,  ref int stage,  ref int phase,  CodeIDECSharpComponent owner )
        {
            // The constructor receives -2 exactly as written; the iterator's own code decides what
            // that starting value means.
            NameIterator iterator = new
            (-2);
            // Owner is assigned after construction, so the iterator only has access to the
            // component once this line has run.
            iterator.Owner = owner;

            stage = 0;
            return iterator;
        }



        /// <summary>
        /// Sets stage to 4 and leaves every other argument, including state and the enumerator,
        /// unchanged.
        /// </summary>
        private static void IsSddlConversionSupportedAccessRuleFactory ( ref int state,  ref 
            int stage,  ref int phase,  Exception e,  ref string text,  ref object result,  ref string source,  ref string destination,  ref Work workToken,  ref IEnumerator<KeyValuePair<string, string>> enumerator,  ref KeyValuePair<string, string> entry,  ref string location,  ref string typeName,  ref string style,  ref string xaml,  ref
            DefaultInterpolatedStringHandler handler,  CodeIDECSharpComponent owner )
        {
            stage = 4;
        }


        /// <summary>
        /// Sets stage to 3 and returns null; none of the reference, XML or enumerator arguments are
        /// read or written.
        /// </summary>
        private static List<string> GeoIdgetMemberAccess ( ref int state,  ref int stage,  ref int phase,  Exception e,  ref List<string> references,  ref object result,  ref Work workToken,  ref XDocument projectXml,  ref IEnumerator<KeyValuePair<string, string>> enumerator,  ref KeyValuePair<string, string> entry,  ref string location,  ref string typeName,  ref DefaultInterpolatedStringHandler handler,  ref IEnumerator<
            (string, string)> packageEnumerator,  ref (string, string) item,  ref string typeName2,  ref Exception e2,  string source,  CodeIDECSharpComponent owner
        )
        {
            stage = 3;
            return default;
        }

        /// <summary>
        /// Stores the file path of the assembly that defines Rhino.Geometry.Curve into
        /// rhinoLocation and then sets state to 77. Other strings such as location, body or error
        /// are not touched, so only rhinoLocation carries this result forward.
        /// </summary>
        private static void UnionTypesGenericWrite ( ref int state,  ref int stage,  ref int phase,  Exception ex,  ref string location,  ref object result,  ref string error,  ref
            string s,  ref Work work,  ref IEnumerator<KeyValuePair<string, string>> enumerator,  ref KeyValuePair<string, string> entry,  ref string body,  ref string rhinoLocation,  ref string text,  ref string text2,  ref DefaultInterpolatedStringHandler handler,  CodeIDECSharpComponent owner )
        {
            // Asking typeof(Curve) for its assembly gives the RhinoCommon library already loaded
            // into the process, without loading anything new.
            string assemblyLocation = typeof( Rhino.Geometry.Curve ).Assembly.Location;
            rhinoLocation = assemblyLocation;
            state = 77;
        }

        /// <summary>
        /// Tests whether referenceEnumerator has been created: a non-null enumerator moves state to
        /// 374 and a null one to 375. Only the reference is compared; the enumerator is not
        /// advanced or disposed.
        /// </summary>
        private static void KeyContainerPermissionAccessEntryEnumeratorsetAsBool ( ref int state,  ref int stage,  ref int phase,  Exception caught,  ref string message,  ref Exception failure,  ref object result,  ref bool success,  ref List<ScriptParameter> parameters,  ref List<ScriptParameter> outputs,  ref string text,  ref List<ScriptParameter>.Enumerator parameterEnumerator,  ref ScriptParameter current,  ref ScriptParameter parameter,  ref DefaultInterpolatedStringHandler handler,  ref string typeName,  ref int index,  ref string name,  ref string typeText,  ref string enumType,  ref string enumType2,  ref DefaultInterpolatedStringHandler handler2,  ref DefaultInterpolatedStringHandler handler3,  ref DefaultInterpolatedStringHandler handler4,  ref string line,  ref DefaultInterpolatedStringHandler handler5,  ref DefaultInterpolatedStringHandler handler6,  ref DefaultInterpolatedStringHandler handler7,  ref string declaration,  ref int count,  ref GH_ParamAccess access,  ref DefaultInterpolatedStringHandler handler8,  ref DefaultInterpolatedStringHandler handler9,  ref string property,  ref int propertyIndex,  ref DefaultInterpolatedStringHandler handler10,  ref string tokenValue,  ref int position,  ref List<string> references,  ref List<string> lines,  ref string[] sourceLines,  ref int lineIndex,  ref string code,  ref string errorText,  ref string body,  ref string header,  ref (int, int) insertionIndex,  ref DefaultInterpolatedStringHandler handler11,  ref string path,  ref string assemblyName,  ref XDocument projectXml,  ref IEnumerator<string> referenceEnumerator,  ref string location,  ref string referencePath,  ref IEnumerator<
            (string, string)> packageEnumerator,  ref (string, string) package,  ref string packagePath,  ref Exception packageError,  ref ScriptOptions options,  ref Script<object> script,  ref Microsoft.CodeAnalysis.Compilation compilation,  ref IEnumerable<Diagnostic> diagnostics,  ref string diagnosticText,  ref Work work,  ref 
            Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState,  ref MethodInfo method,  ref Exception exception,  CodeIDECSharpComponent owner )
        {
            // Worked values: non-null gives 0*1+373+1 = 374, null gives 1*1+373+1 = 375.
            state = (referenceEnumerator != null?0:1)*1 + 373 + 1;
        }

        /// <summary>
        /// Starts enumeration of the project entries read from projectXml through the
        /// IncludeProjects extension. It stores the resulting enumerator in packageEnumerator and
        /// sets state to 119, returning null. The enumerator is positioned before the first
        /// element, so a later MoveNext is required before Current holds a pair.
        /// </summary>
        private static List<string> TablegetIsAlive ( ref int state,  ref int stage,  ref int phase,  Exception e,  ref List<string> references,  ref object result,  ref Work workToken,  ref XDocument projectXml,  ref IEnumerator<KeyValuePair<string, string>> enumerator,  ref KeyValuePair<string, string> entry,  ref string location,  ref string typeName,  ref DefaultInterpolatedStringHandler handler,  ref IEnumerator<
            (string, string)> packageEnumerator,  ref (string, string) item,  ref string typeName2,  ref Exception e2,  string source,  CodeIDECSharpComponent owner
        )
        {
            // GetEnumerator is called once here; calling this step again would replace
            // packageEnumerator without disposing the previous one.
            IEnumerator<(string, string)> enumerator2 = (projectXml.IncludeProjects().GetEnumerator());

            packageEnumerator = enumerator2;
            state = 119;

            return default;
        }



        /// <summary>
        /// Handles an exception thrown through reflection. The caught exception is cast to
        /// TargetInvocationException and kept in tae, then state is set to 218 when it wraps an
        /// inner exception or to 219 when it does not.
        /// </summary>
        private static void StandaloneVarArgs ( ref int state,  ref int stage,  ref
            int phase,  Exception caught,  ref object result,  ref object[] paramArray,  ref object[] sourceArray,  ref int num20,  ref int num21,  ref object obj23,  ref Type type,  ref object obj25,  ref MethodInfo method,  ref object[] methodArguments,  ref MethodInfo method2,  ref object obj28,  ref Type type2,  ref object obj31,  ref MethodInfo method3,  ref object[] objects,  ref object[] arguments,  ref List<ScriptParameter> outputs,  ref int increment,  ref int statements,  ref GH_ParamAccess access, ref TargetInvocationException tae,  ref Exception e3,  CodeIDECSharpComponent owner,  IGH_DataAccess da )
        {
            // The as cast yields null rather than throwing when caught is some other exception
            // type, and the next line reads tae.InnerException directly, so this step relies on
            // caught being a TargetInvocationException.
            tae = caught as TargetInvocationException;
            // Worked values: an inner exception present gives 0*1+218 = 218, absent gives 1*1+218
            // = 219.
            state = (tae.InnerException != null ? 0 : 1)*1 + 218;

        }

        /// <summary>
        /// Sets stage to 3 and returns null, leaving the shared enumerators and XML untouched.
        /// </summary>
        private static List<string> setCurrencySymbolAutoLayout ( ref int state,  ref int stage,  ref int phase,  Exception ex,  ref List<string> references,  ref object result,  ref Work workToken,  ref XDocument projectXml,  ref IEnumerator<KeyValuePair<string, string>> enumerator,  ref KeyValuePair<string, string> entry,  ref string location,  ref string typeName,  ref DefaultInterpolatedStringHandler handler,  ref IEnumerator<
            (string, string)> packageEnumerator,  ref (string, string) item,  ref string typeName2,  ref Exception e2,  string source,  CodeIDECSharpComponent owner
        )
        {
            stage = 3;
            return default;
        }

        /// <summary>
        /// Advances packageEnumerator by one element and branches on whether an element was found.
        /// When MoveNext returns true, state becomes 383-5 = 378 and packageEnumerator.Current
        /// holds the next pair. When it returns false, state becomes 383 and the sequence is
        /// exhausted.
        /// </summary>
        private static void AddressOfMemberADAsyncWorkItem ( ref int state,  ref int stage,  ref int phase,  Exception caught,  ref string message,  ref Exception failure,  ref object result,  ref bool success,  ref List<ScriptParameter> parameters,  ref List<ScriptParameter> outputs,  ref string text,  ref List<ScriptParameter>.Enumerator parameterEnumerator,  ref ScriptParameter current,  ref ScriptParameter parameter,  ref DefaultInterpolatedStringHandler handler,  ref string typeName,  ref int index,  ref string name,  ref string typeText,  ref string enumType,  ref string enumType2,  ref DefaultInterpolatedStringHandler handler2,  ref DefaultInterpolatedStringHandler handler3,  ref DefaultInterpolatedStringHandler handler4,  ref string line,  ref DefaultInterpolatedStringHandler handler5,  ref DefaultInterpolatedStringHandler handler6,  ref DefaultInterpolatedStringHandler handler7,  ref string declaration,  ref int count,  ref GH_ParamAccess access,  ref DefaultInterpolatedStringHandler handler8,  ref DefaultInterpolatedStringHandler handler9,  ref string property,  ref int propertyIndex,  ref DefaultInterpolatedStringHandler handler10,  ref string tokenValue,  ref int position,  ref List<string> references,  ref List<string> lines,  ref string[] sourceLines,  ref int lineIndex,  ref string code,  ref string errorText,  ref string body,  ref string header,  ref (int, int) insertionIndex,  ref DefaultInterpolatedStringHandler handler11,  ref string path,  ref string assemblyName,  ref XDocument projectXml,  ref IEnumerator<string> referenceEnumerator,  ref string location,  ref string referencePath,  ref IEnumerator<
            (string, string)> packageEnumerator,  ref (string, string) package,  ref string packagePath,  ref Exception packageError,  ref ScriptOptions options,  ref Script<object> script,  ref Microsoft.CodeAnalysis.Compilation compilation,  ref IEnumerable<Diagnostic> diagnostics,  ref string diagnosticText,  ref Work work,  ref 
            Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState,  ref MethodInfo method,  ref Exception exception,  CodeIDECSharpComponent owner )
        {
            // MoveNext has a side effect, so this step consumes one element each time it runs;
            // evaluating it twice per element would skip pairs.
            int nextState = (packageEnumerator.MoveNext()?1:0)*-5 + 383; 
            state = nextState;
        }
    
        /// <summary>
        /// Drops the last two characters of text, then resets typeName to an empty string and index
        /// to 0, stores an empty char array in result and sets state to 333. For example "ab, "
        /// becomes "ab". Text must hold at least two characters, because Substring throws
        /// ArgumentOutOfRangeException when text.Length - 2 is negative.
        /// </summary>
        private static void GetTypeDESCKIND ( ref int state,  ref int stage,  ref int phase,  Exception caught,  ref string message,  ref Exception failure,  ref object result,  ref bool success,  ref List<ScriptParameter> parameters,  ref List<ScriptParameter> outputs,  ref string text,  ref List<ScriptParameter>.Enumerator parameterEnumerator,  ref ScriptParameter current,  ref ScriptParameter parameter,  ref DefaultInterpolatedStringHandler handler,  ref string typeName,  ref int index,  ref string name,  ref string typeText,  ref string enumType,  ref string enumType2,  ref DefaultInterpolatedStringHandler handler2,  ref DefaultInterpolatedStringHandler handler3,  ref DefaultInterpolatedStringHandler handler4,  ref string line,  ref DefaultInterpolatedStringHandler handler5,  ref DefaultInterpolatedStringHandler handler6,  ref DefaultInterpolatedStringHandler handler7,  ref string declaration,  ref int count,  ref GH_ParamAccess access,  ref DefaultInterpolatedStringHandler handler8,  ref DefaultInterpolatedStringHandler handler9,  ref string property,  ref int propertyIndex,  ref DefaultInterpolatedStringHandler handler10,  ref string tokenValue,  ref int position,  ref List<string> references,  ref List<string> lines,  ref string[] sourceLines,  ref int lineIndex,  ref string code,  ref string errorText,  ref string body,  ref string header,  ref (int, int) insertionIndex,  ref DefaultInterpolatedStringHandler handler11,  ref string path,  ref string assemblyName,  ref XDocument projectXml,  ref IEnumerator<string> referenceEnumerator,  ref string location,  ref string referencePath,  ref IEnumerator<
            (string, string)> packageEnumerator,  ref (string, string) package,  ref string packagePath,  ref Exception packageError,  ref ScriptOptions options,  ref Script<object> script,  ref Microsoft.CodeAnalysis.Compilation compilation,  ref IEnumerable<Diagnostic> diagnostics,  ref string diagnosticText,  ref Work work,  ref 
            Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState,  ref MethodInfo method,  ref Exception exception,  CodeIDECSharpComponent owner )
        {
            text = text.Substring( 0, text.Length - 2 );
            // The same zero-length array is both placed in result and used to build typeName, so
            // typeName ends up as a zero-length string.
            char[] empty = new char[0];
            result = empty;
            typeName = new string( empty );
            index = 0;
            state = 333;
        }

        /// <summary>
        /// Loop test over sourceLines: while lineIndex is below the array length, state becomes
        /// 361-7 = 354, otherwise 361. For example, with 5 lines, lineIndex 3 gives 354 and
        /// lineIndex 5 gives 361. lineIndex is only compared here, not incremented.
        /// </summary>
        private static void BuiltinAdministratorsSidGenerate ( ref int state,  ref int stage,  ref int phase,  Exception caught,  ref string message,  ref Exception failure,  ref object result,  ref bool success,  ref List<ScriptParameter> parameters,  ref List<ScriptParameter> outputs,  ref string text,  ref List<ScriptParameter>.Enumerator parameterEnumerator,  ref ScriptParameter current,  ref ScriptParameter parameter,  ref DefaultInterpolatedStringHandler handler,  ref string typeName,  ref int index,  ref string name,  ref string typeText,  ref string enumType,  ref string enumType2,  ref DefaultInterpolatedStringHandler handler2,  ref DefaultInterpolatedStringHandler handler3,  ref DefaultInterpolatedStringHandler handler4,  ref string line,  ref DefaultInterpolatedStringHandler handler5,  ref DefaultInterpolatedStringHandler handler6,  ref DefaultInterpolatedStringHandler handler7,  ref string declaration,  ref int count,  ref GH_ParamAccess access,  ref DefaultInterpolatedStringHandler handler8,  ref DefaultInterpolatedStringHandler handler9,  ref string property,  ref int propertyIndex,  ref DefaultInterpolatedStringHandler handler10,  ref string tokenValue,  ref int position,  ref List<string> references,  ref List<string> lines,  ref string[] sourceLines,  ref int lineIndex,  ref string code,  ref string errorText,  ref string body,  ref string header,  ref (int, int) insertionIndex,  ref DefaultInterpolatedStringHandler handler11,  ref string path,  ref string assemblyName,  ref XDocument projectXml,  ref IEnumerator<string> referenceEnumerator,  ref string location,  ref string referencePath,  ref IEnumerator<
            (string, string)> packageEnumerator,  ref (string, string) package,  ref string packagePath,  ref Exception packageError,  ref ScriptOptions options,  ref Script<object> script,  ref Microsoft.CodeAnalysis.Compilation compilation,  ref IEnumerable<Diagnostic> diagnostics,  ref string diagnosticText,  ref Work work,  ref 
            Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState,  ref MethodInfo method,  ref Exception exception,  CodeIDECSharpComponent owner )
        {
            int nextState = (lineIndex < sourceLines.Length?1:0)*-7 + 361; 
            state = nextState;
        }


        /// <summary>
        /// Sets stage to 3 and phase to 150 and returns false; state and the syntax, semantic and
        /// symbol arguments are left untouched.
        /// </summary>
        private static bool AddressFieldKeyCollection ( ref int state,  ref int stage,  ref int phase,  Exception e,  ref object result,  ref Work workToken,  ref SyntaxTree st,  ref SyntaxNode root,  ref MetadataReferenceProperties props,  ref SemanticModel sm,  ref INamedTypeSymbol symbol,  ref bool flagClass,  ref bool flagVar,  ref List<ClassDeclarationSyntax>.Enumerator enumerator,  ref ClassDeclarationSyntax cl,  ref INamedTypeSymbol category2,  ref INamedTypeSymbol category,  ref bool cat2Block,  ref Exception e2,  ref string typeName,  string source )
        {
            stage = 3;
            phase = 150; 
            return default;
        }

        /// <summary>
        /// Looks up typeText through TypeLookup.Find and branches on whether the found entry has a
        /// name. A non-null Name gives 0*1+325 = 325 and a null Name gives 1*1+325 = 326. The
        /// returned entry itself is discarded, so a later step wanting it must look it up again.
        /// </summary>
        private static void getSubcategoryBoth ( ref int state,  ref int stage,  ref int phase,  Exception caught,  ref string message,  ref Exception failure,  ref object result,  ref bool success,  ref List<ScriptParameter> parameters,  ref List<ScriptParameter> outputs,  ref string text,  ref List<ScriptParameter>.Enumerator parameterEnumerator,  ref ScriptParameter current,  ref ScriptParameter parameter,  ref DefaultInterpolatedStringHandler handler,  ref string typeName,  ref int index,  ref string name,  ref string typeText,  ref string enumType,  ref string enumType2,  ref DefaultInterpolatedStringHandler handler2,  ref DefaultInterpolatedStringHandler handler3,  ref DefaultInterpolatedStringHandler handler4,  ref string line,  ref DefaultInterpolatedStringHandler handler5,  ref DefaultInterpolatedStringHandler handler6,  ref DefaultInterpolatedStringHandler handler7,  ref string declaration,  ref int count,  ref GH_ParamAccess access,  ref DefaultInterpolatedStringHandler handler8,  ref DefaultInterpolatedStringHandler handler9,  ref string property,  ref int propertyIndex,  ref DefaultInterpolatedStringHandler handler10,  ref string tokenValue,  ref int position,  ref List<string> references,  ref List<string> lines,  ref string[] sourceLines,  ref int lineIndex,  ref string code,  ref string errorText,  ref string body,  ref string header,  ref (int, int) insertionIndex,  ref DefaultInterpolatedStringHandler handler11,  ref string path,  ref string assemblyName,  ref XDocument projectXml,  ref IEnumerator<string> referenceEnumerator,  ref string location,  ref string referencePath,  ref IEnumerator<
            (string, string)> packageEnumerator,  ref (string, string) package,  ref string packagePath,  ref Exception packageError,  ref ScriptOptions options,  ref Script<object> script,  ref Microsoft.CodeAnalysis.Compilation compilation,  ref IEnumerable<Diagnostic> diagnostics,  ref string diagnosticText,  ref Work work,  ref 
            Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState,  ref MethodInfo method,  ref Exception exception,  CodeIDECSharpComponent owner )
        {
            int nextState = (TypeLookup.Find( typeText ).Name != null?0:1)*1 + 325;
            state = nextState;
        }

        /// <summary>
        /// Sets flagClass to true and state to 142, then returns false; flagVar, the class
        /// enumerator and the symbols keep their previous values.
        /// </summary>
        private static bool AtNmTokenTaskWrapperAsyncResult ( ref int state,  ref 
            int stage,  ref int phase,  Exception e,  ref object result,  ref Work workToken,  ref SyntaxTree st,  ref SyntaxNode root,  ref MetadataReferenceProperties props,  ref SemanticModel sm,  ref INamedTypeSymbol symbol,  ref bool flagClass,  ref bool flagVar,  ref List<ClassDeclarationSyntax>.Enumerator enumerator,  ref ClassDeclarationSyntax cl,  ref INamedTypeSymbol category2,  ref INamedTypeSymbol category,  ref bool cat2Block,  ref Exception e2,  ref string typeName,  string source )
        {
            bool isClass = true;
            flagClass = isClass;
            state = 142;
            return default;
        }
    }
    #endregion
    //End of File
}
