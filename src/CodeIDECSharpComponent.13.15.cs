/*
 * Scripting component steps that check and compile C# script code and bind it into Grasshopper:
 * resolve assembly and package paths, read script method parameters through Roslyn, compare
 * component parameters, assemble source text, and look up preview methods by reflection. Each
 * method does one step: it receives the shared working variables by ref, does one unit of work,
 * and chooses what comes next by writing a number into state. Most steps turn a test into a 0/1
 * flag and compute state = flag * step + base, so one formula covers both outcomes. Steps that
 * finish set exit instead, and some also return the accumulated result.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Threading;
using System.Xml.Linq;

using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Base;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper.Kernel.Components;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;


using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Operations;
using Microsoft.CodeAnalysis.Text;

using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Versioning;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;

using ETO = Eto.Forms;
using Rhino.Geometry;

using GhostWriter.src.CaseInsensitiveHashCodeProviderCreated;
using GhostWriter.src.getIsCompliantLUNARETOCHN;
using System.Text.Json;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component for developing and debugging C# scripts.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        #region Values

        /// <summary>
        /// Checks whether the component's reference collection already holds referencePath. It
        /// reads only referencePath and component; every other ref argument passes through
        /// untouched. Worked numbers: a path already present gives 1 * 2 + 383 = 385, an absent one
        /// gives 0 * 2 + 383 = 383.
        /// </summary>
        private static void MemberPrimitiveUnTypedSetMarshal(ref int state,ref int exit,ref int spare,Exception exception,ref string message,ref Exception caught,ref object empty,ref bool success,ref List<HasIdDS> inputs,ref List<HasIdDS> outputs,ref string paramName,ref List<HasIdDS>.Enumerator paramEnumerator,ref HasIdDS currentParam,ref HasIdDS previousParam,ref DefaultInterpolatedStringHandler builder1,ref string text1,ref int index1,ref string text2,ref string text3,ref string text4,ref string text5,ref DefaultInterpolatedStringHandler builder2,ref DefaultInterpolatedStringHandler builder3,ref DefaultInterpolatedStringHandler builder4,ref string text6,ref DefaultInterpolatedStringHandler builder5,ref DefaultInterpolatedStringHandler builder6,ref DefaultInterpolatedStringHandler builder7,ref string text7,ref int index2,ref GH_ParamAccess access,ref DefaultInterpolatedStringHandler builder8,ref DefaultInterpolatedStringHandler builder9,ref string text8,ref int index3,ref DefaultInterpolatedStringHandler builder10,ref string text9,ref int index4,ref List<string> lines1,ref List<string> lines2,ref string[] lineArray,ref int index5,ref string text10,ref string text11,ref string text12,ref string text13,ref ValueTuple<int,int> range,ref DefaultInterpolatedStringHandler builder11,ref string text14,ref string text15,ref XDocument document,ref IEnumerator<string> referenceEnumerator,ref string text16,ref string referencePath,ref IEnumerator<ValueTuple<string,string>> packageEnumerator,ref ValueTuple<string,string> package,ref string text17,ref Exception error,ref ScriptOptions options,ref Script<object> script,ref Compilation compilation,ref IEnumerable<Diagnostic> diagnostics,ref string errors,ref CancellationToken token,ref ScriptState<object> scriptState,ref MethodInfo method,ref Exception runError,CodeIDECSharpComponent component)
        {
            int containsReference = (component.ForkJoinTokenDeviceGroups.Contains(referencePath) ? 1 : 0);
            int scaled = containsReference * 2;
            int nextState = scaled + 383;
            state = nextState;
        }

        /// <summary>
        /// Unwraps a generic parameter type such as List&lt;Curve&gt;. It makes the first type
        /// argument the parameter's element type and sets list access, then moves to state 160. The
        /// ImmutableArray indexer throws if namedType has no type arguments, so namedType must be a
        /// constructed generic type. The returned list is always default; results travel through
        /// the ref arguments.
        /// </summary>
        private static List<HasIdDS> rootTaskSynchronous(ref int state,ref int exit,ref int spare,ref List<HasIdDS> result,ref string code,ref string[] lines,ref object empty,ref CancellationToken token,ref SyntaxTree syntaxTree,ref SyntaxNode root,ref MetadataReferenceProperties referenceProperties,ref SemanticModel semanticModel,ref MethodDeclarationSyntax methodDeclaration,ref Dictionary<string,string> documentation,ref string summary,ref XDocument document,ref SeparatedSyntaxList<ParameterSyntax> parameters,ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,ref ParameterSyntax parameter,ref SyntaxToken identifier,ref string parameterName,ref ITypeSymbol parameterType,ref GH_ParamAccess access,ref INamedTypeSymbol namedType,ref ImmutableArray<ITypeSymbol> typeArguments,ref bool isGeneric,ref string description,ref bool isOptional,ref bool isOutput,CodeIDECSharpComponent component)
        {
            ImmutableArray<ITypeSymbol> arguments = namedType.TypeArguments;
            typeArguments = arguments;
            ITypeSymbol firstArgument = typeArguments[0];
            parameterType = firstArgument;
            GH_ParamAccess listAccess = GH_ParamAccess.list;
            access = listAccess;
            state = 160;
            return default;
        }

        /// <summary>
        /// Advances the parameter enumerator. SeparatedSyntaxList&lt;T&gt;.Enumerator is a struct,
        /// so it must come in by ref for its position to survive between calls; a copy would
        /// restart at the first parameter. The negative multiplier makes the "has more" outcome the
        /// lower state: 1 * -13 + 165 = 152 when a parameter remains, 0 * -13 + 165 = 165 once the
        /// list is exhausted.
        /// </summary>
        private static List<HasIdDS> CharSizeVTBOOL(ref int state,ref int exit,ref int spare,ref List<HasIdDS> result,ref string code,ref string[] lines,ref object empty,ref CancellationToken token,ref SyntaxTree syntaxTree,ref SyntaxNode root,ref MetadataReferenceProperties referenceProperties,ref SemanticModel semanticModel,ref MethodDeclarationSyntax methodDeclaration,ref Dictionary<string,string> documentation,ref string summary,ref XDocument document,ref SeparatedSyntaxList<ParameterSyntax> parameters,ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,ref ParameterSyntax parameter,ref SyntaxToken identifier,ref string parameterName,ref ITypeSymbol parameterType,ref GH_ParamAccess access,ref INamedTypeSymbol namedType,ref ImmutableArray<ITypeSymbol> typeArguments,ref bool isGeneric,ref string description,ref bool isOptional,ref bool isOutput,CodeIDECSharpComponent component)
        {
            int hasNext = (parameterEnumerator.MoveNext() ? 1 : 0);
            int scaled = hasNext * -13;
            int nextState = scaled + 165;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Looks up a public instance method named methodName whose only parameter is
        /// IGH_PreviewArgs; overloads with other signatures are ignored. The MethodInfo found, or
        /// null, is stored in method for later steps. A found method gives 0 * 2 + 253 = 253 and a
        /// missing one gives 1 * 2 + 253 = 255. The bool return value is always false and carries
        /// no meaning.
        /// </summary>
        private static bool RevertDomainIdentity(ref int state,ref int exit,ref int spare,ref MethodInfo method,Type type,string methodName)
        {
            MethodInfo found = type.GetMethod(methodName,BindingFlags.Instance | BindingFlags.Public,null,new Type[] { typeof(IGH_PreviewArgs) },null);
            method = found;
            int missing;
            if (method != null)
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            int scaled = missing * 2;
            int nextState = scaled + 253;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Compares the runtime type of the existing input parameter at inputIndex with the wanted
        /// inputType. The != test needs exact type equality, so an instance of a subclass counts as
        /// different. inputIndex must be within Params.Input, or the indexer throws. Worked
        /// numbers: the same type gives 1 + 178 = 179 and a different one gives 0 + 178 = 178.
        /// </summary>
        private static void AccessAllowedAboveNormal(ref int state,ref int exit,ref int spare,ref List<HasIdDS> inputs,ref List<HasIdDS> outputs,ref int inputIndex,ref int outputIndex,ref Type inputType,ref IGH_Param inputParam,ref object created,ref IGH_Param existingParam,ref int inputCount,ref int outputCount,ref Type outputType,ref IGH_Param outputParam,ref IGH_Param existingOutput,CodeIDECSharpComponent component)
        {
            int sameType;
            if (component.Params.Input[inputIndex].GetType() != inputType)
            {
                sameType = 0;
            }
            else
            {
                sameType = 1;
            }
            int scaled = sameType * 1;
            int nextState = scaled + 178;
            state = nextState;
        }

        /// <summary>
        /// Finishing step for a failure. It stores the message on the component, clears two
        /// component fields, calls a component method, and then raises an Error-level runtime
        /// message so the message appears on the component. The fields are set before the runtime
        /// message is added, so the stored state already reflects the failure by the time the
        /// message is raised. exit = 0 ends the sequence.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblyPreferFairness(ref int state,ref int exit,ref int spare,CodeIDECSharpComponent component,string message)
        {
            component.grfFlagsAuditSuccess = message;
            component.CMSCOMSERVERFLAGSetCompressedStack = null;
            component.CRMDictionaryDebuggerVisualizerAttribute = null;
            component.GetDocumentationFormDDisallowUnassigned();
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error,message);
            exit = 0;
        }

        /// <summary>
        /// Tests whether filePath names an existing file. File.Exists returns false rather than
        /// throwing for a null, empty or inaccessible path, so those cases take the "missing"
        /// branch. Worked numbers: an existing file gives 1 * 5 + 26 = 31, otherwise the state is
        /// 26.
        /// </summary>
        private static void GetFactorySuppliedEvidenceObjectMode(ref int state,ref int exit,ref int spare,ref object empty,ref string text1,ref string text2,ref string text3,ref string text4,ref string text5,ref string text6,ref string text7,ref string text8,ref string filePath,ref string text9,ref string text10,ref string text11,ref string text12,ref string text13,ref string text14,ref string rhinoCommonPath,ref string grasshopperPath,ref string ghIoPath,ref string scriptBasePath,ref string text15,ref DefaultInterpolatedStringHandler builder1,ref string text16,ref Guid guid,ref string text17,ref DefaultInterpolatedStringHandler builder2,ref string text18,ref string text19,ref string text20,ref string text21,string name,string code,CodeIDECSharpComponent component)
        {
            int exists = (File.Exists(filePath) ? 1 : 0);
            int scaled = exists * 5;
            int nextState = scaled + 26;
            state = nextState;
        }

        /// <summary>
        /// Branches on whether the component holds files other than scripts. The writer argument is
        /// not used in this step. Files present give 1 * 2 + 430 = 432, none give 430, and the bool
        /// return is always false.
        /// </summary>
        private static bool SharedStategetDeviceClaims(ref int state,ref int exit,ref int spare,ref object empty,CodeIDECSharpComponent component,GH_IWriter writer)
        {
            int hasFiles = (component.ContainsNonScriptFiles() ? 1 : 0);
            int scaled = hasFiles * 2;
            int nextState = scaled + 430;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Disposes the reference enumerator through IDisposable once the loop over reference paths
        /// is finished. It then sets exit = 3, a different exit code from the 0 used by the other
        /// finishing steps shown here.
        /// </summary>
        private static void ContainsValueInternal(ref int state,ref int exit,ref int spare,Exception exception,ref string message,ref Exception caught,ref object empty,ref bool success,ref List<HasIdDS> inputs,ref List<HasIdDS> outputs,ref string paramName,ref List<HasIdDS>.Enumerator paramEnumerator,ref HasIdDS currentParam,ref HasIdDS previousParam,ref DefaultInterpolatedStringHandler builder1,ref string text1,ref int index1,ref string text2,ref string text3,ref string text4,ref string text5,ref DefaultInterpolatedStringHandler builder2,ref DefaultInterpolatedStringHandler builder3,ref DefaultInterpolatedStringHandler builder4,ref string text6,ref DefaultInterpolatedStringHandler builder5,ref DefaultInterpolatedStringHandler builder6,ref DefaultInterpolatedStringHandler builder7,ref string text7,ref int index2,ref GH_ParamAccess access,ref DefaultInterpolatedStringHandler builder8,ref DefaultInterpolatedStringHandler builder9,ref string text8,ref int index3,ref DefaultInterpolatedStringHandler builder10,ref string text9,ref int index4,ref List<string> lines1,ref List<string> lines2,ref string[] lineArray,ref int index5,ref string text10,ref string text11,ref string text12,ref string text13,ref ValueTuple<int,int> range,ref DefaultInterpolatedStringHandler builder11,ref string text14,ref string text15,ref XDocument document,ref IEnumerator<string> referenceEnumerator,ref string text16,ref string referencePath,ref IEnumerator<ValueTuple<string,string>> packageEnumerator,ref ValueTuple<string,string> package,ref string text17,ref Exception error,ref ScriptOptions options,ref Script<object> script,ref Compilation compilation,ref IEnumerable<Diagnostic> diagnostics,ref string errors,ref CancellationToken token,ref ScriptState<object> scriptState,ref MethodInfo method,ref Exception runError,CodeIDECSharpComponent component)
        {
            IDisposable disposable = referenceEnumerator;
            disposable.Dispose();
            exit = 3;
        }

        /// <summary>
        /// Finishing step of the file-extension search. It returns whatever found holds at this
        /// point and sets exit = 0.
        /// </summary>
        private static bool IndexOfKeyAreAuditRulesCanonical(ref int state,ref int exit,ref int spare,Exception exception,ref string message,ref object empty,ref HashSet<string> extensions,ref DynamicPartitionerForArrayInvalidCultureName partitioner,ref IEnumerator<string> fileEnumerator,ref string filePath,ref string extension,ref bool found,CodeIDECSharpComponent component)
        {
            bool first = found;
            exit = 0;
            return first;
        }

        /// <summary>
        /// Tests whether the parameter's syntax has a default-value clause (the "= value" part).
        /// Parameter.Default is null when there is none. A parameter with a default gives 1 + 162 =
        /// 163 and one without gives 162; isOptional is not written here.
        /// </summary>
        private static List<HasIdDS> ContextPropertyArgumentInvalidRegistryViewCheck(ref int state,ref int exit,ref int spare,ref List<HasIdDS> result,ref string code,ref string[] lines,ref object empty,ref CancellationToken token,ref SyntaxTree syntaxTree,ref SyntaxNode root,ref MetadataReferenceProperties referenceProperties,ref SemanticModel semanticModel,ref MethodDeclarationSyntax methodDeclaration,ref Dictionary<string,string> documentation,ref string summary,ref XDocument document,ref SeparatedSyntaxList<ParameterSyntax> parameters,ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,ref ParameterSyntax parameter,ref SyntaxToken identifier,ref string parameterName,ref ITypeSymbol parameterType,ref GH_ParamAccess access,ref INamedTypeSymbol namedType,ref ImmutableArray<ITypeSymbol> typeArguments,ref bool isGeneric,ref string description,ref bool isOptional,ref bool isOutput,CodeIDECSharpComponent component)
        {
            int hasDefault;
            if (parameter.Default == null)
            {
                hasDefault = 0;
            }
            else
            {
                hasDefault = 1;
            }
            int scaled = hasDefault * 1;
            int nextState = scaled + 162;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Builds the output line list in a fixed order: every using line first, then one separator
        /// entry, then the body lines. The usings come from a HashSet, whose enumeration order is
        /// not defined, so their relative order in the output can differ from the input. The state
        /// test is inverted so that the absence of sections selects the higher state.
        /// </summary>
        private static string getVisualizerObjectSourceTypeNameTYPEDESC(ref int state,ref int exit,ref int spare,Exception exception,ref LoaderExceptionsStreamWriter writer,ref object empty,ref string text1,ref HashSet<string> usings,ref List<string> sections,ref List<string>.Enumerator sectionEnumerator,ref List<string> lines,ref List<string> sectionLines,ref string[] lineArray,ref int index,ref string line,ref string trimmed,ref List<string>.Enumerator lineEnumerator,ref string text2,ref List<string> header,ref List<string> body,ref string text3,ref string text4,ref string text5,ref List<string> result,string source)
        {
            List<string> combined = new List<string>();
            result = combined;
            result.AddRange(usings);
            List<string> target = result;
            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            empty = emptyObject;
            target.Add(new string(emptyChars));
            result.AddRange(body);
            // Worked numbers: with 3 sections, (1 - 1) * -1 = 0 gives state 308; with 0 sections,
            // (0 - 1) * -1 = 1 gives 309.
            int isEmpty = ((sections.Count > 0 ? 1 : 0) + -1) * -1;
            int scaled = isEmpty * 1;
            int nextState = scaled + 308;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Takes the current (Item1, Item2) package pair and resolves it to a path with
        /// CreateNewAddAccessRule, storing the result in packagePath. A null result means the
        /// package could not be resolved. Worked numbers: a resolved path gives 0 * 2 + 106 = 106,
        /// a null path gives 1 * 2 + 106 = 108. packageEnumerator must already be positioned on an
        /// element, that is, MoveNext has returned true.
        /// </summary>
        private static List<string> GetEndComSlotgetSpecialKey(ref int state,ref int exit,ref int spare,Exception exception,ref List<string> result,ref object empty,ref CancellationToken token,ref XDocument document,ref IEnumerator<KeyValuePair<string,string>> pairEnumerator,ref KeyValuePair<string,string> pair,ref string assemblyPath,ref string text1,ref DefaultInterpolatedStringHandler builder,ref IEnumerator<ValueTuple<string,string>> packageEnumerator,ref ValueTuple<string,string> package,ref string packagePath,ref Exception error,string source,CodeIDECSharpComponent component)
        {
            ValueTuple<string,string> current = packageEnumerator.Current;
            package = current;
            string path = FieldTokenParamsArray.CreateNewAddAccessRule(package.Item1,package.Item2);
            packagePath = path;
            int missing;
            if (packagePath != null)
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            int scaled = missing * 2;
            int nextState = scaled + 106;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Finishing step that returns the accumulated reference list in result and sets exit = 0.
        /// </summary>
        private static List<string> GetLastWriteTimeCryptDeriveKey(ref int state,ref int exit,ref int spare,Exception exception,ref List<string> result,ref object empty,ref CancellationToken token,ref XDocument document,ref IEnumerator<KeyValuePair<string,string>> pairEnumerator,ref KeyValuePair<string,string> pair,ref string assemblyPath,ref string text1,ref DefaultInterpolatedStringHandler builder,ref IEnumerator<ValueTuple<string,string>> packageEnumerator,ref ValueTuple<string,string> package,ref string packagePath,ref Exception error,string source,CodeIDECSharpComponent component)
        {
            List<string> references = result;
            exit = 0;
            return references;
        }

        /// <summary>
        /// Finishing step with no work of its own; it only sets exit = 0.
        /// </summary>
        private static void getPercentPositivePatternProgress(ref int state,ref int exit,ref int spare)
        {
            exit = 0;
        }

        /// <summary>
        /// Checks whether the method's first declaration in the inheritance chain is on
        /// CodeIDEScriptBase. GetBaseDefinition walks overrides back to that first declaration, so
        /// an override in a script class still returns true, while a new method of the same name
        /// declared on the script type returns false. method must be non-null here, or the call
        /// throws. exit = 0 ends the sequence with that answer.
        /// </summary>
        private static bool UnloadGetPointArray(ref int state,ref int exit,ref int spare,ref MethodInfo method,Type type,string methodName)
        {
            Type declaringType = method.GetBaseDefinition().DeclaringType;
            Type scriptBaseType = typeof(CodeIDEScriptBase);
            bool isBaseDefinition = declaringType == scriptBaseType;
            exit = 0;
            return isBaseDefinition;
        }

        /// <summary>
        /// Compares the component's stored text with currentText, which is the current text being
        /// checked. C# string == compares contents ordinally, so even a case-only change counts as
        /// different. Worked numbers: equal text gives 0 + 50 = 50, changed text gives 1 + 50 = 51.
        /// </summary>
        private static void WaitHandleCannotBeOpenedExceptionTop(ref int state,ref int exit,ref int spare,Exception exception,ref string message,ref object empty,ref string text1,ref string currentText,ref CancellationToken token,ref IEnumerator<KeyValuePair<string,string>> pairEnumerator,ref KeyValuePair<string,string> pair,ref string text2,ref string text3,ref string text4,ref string text5,ref DefaultInterpolatedStringHandler builder,CodeIDECSharpComponent component)
        {
            int changed;
            if (component.MetadataSectionContentTypeBleUnS == currentText)
            {
                changed = 0;
            }
            else
            {
                changed = 1;
            }
            int scaled = changed * 1;
            int nextState = scaled + 50;
            state = nextState;
        }

        /// <summary>
        /// Reads whether the parameter description at paramIndex is an output; paramIndex must be a
        /// valid index into that list. Worked numbers: an output gives 1 * 9 + 204 = 213, an input
        /// stays at 204, so inputs and outputs are handled by different steps.
        /// </summary>
        private static void MethodNameYearDateSep(ref int state,ref int exit,ref int spare,Exception exception,ref object instance,ref object[] inputValues,ref object[] outputValues,ref int paramIndex,ref int outputIndex,ref object value,ref Type valueType,ref object converted,ref MethodInfo getMethod,ref object[] arguments,ref MethodInfo setMethod,ref object result,ref Type resultType,ref object output,ref MethodInfo runMethod,ref object[] runArguments,ref object[] callArguments,ref List<HasIdDS> parameters,ref int paramCount,ref int itemIndex,ref GH_ParamAccess access,ref TargetInvocationException invocationError,ref Exception error,CodeIDECSharpComponent component,IGH_DataAccess dataAccess)
        {
            int isOutput = (component.ApplicationTrustISOEncoder[paramIndex].IsOutput ? 1 : 0);
            int scaled = isOutput * 9;
            int nextState = scaled + 204;
            state = nextState;
        }

        /// <summary>
        /// Closes the current section by joining its lines with Environment.NewLine into one string
        /// and appending it to sections. The section is appended before the enumerator advances, so
        /// the last section is not lost when MoveNext returns false. sectionEnumerator is a
        /// List&lt;string&gt;.Enumerator struct and relies on being passed by ref. Worked numbers:
        /// more sections give 1 * -16 + 292 = 276, the end gives 292.
        /// </summary>
        private static string ReturnTypeCustomAttributesGetXmlNamespaceForMethodResponse(ref int state,ref int exit,ref int spare,Exception exception,ref LoaderExceptionsStreamWriter writer,ref object empty,ref string text1,ref HashSet<string> usings,ref List<string> sections,ref List<string>.Enumerator sectionEnumerator,ref List<string> lines,ref List<string> sectionLines,ref string[] lineArray,ref int index,ref string line,ref string trimmed,ref List<string>.Enumerator lineEnumerator,ref string text2,ref List<string> header,ref List<string> body,ref string text3,ref string text4,ref string text5,ref List<string> result,string source)
        {
            sections.Add(string.Join(Environment.NewLine,sectionLines));
            int hasNext = (sectionEnumerator.MoveNext() ? 1 : 0);
            int scaled = hasNext * -16;
            int nextState = scaled + 292;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Tests whether the component's stored string is null or empty. Worked numbers: null or
        /// empty gives 1 * 2 + 417 = 419, any content gives 417. The reader argument is not used in
        /// this step, and the bool return is always false.
        /// </summary>
        private static bool ReadWriteTaskFixupData(ref int state,ref int exit,ref int spare,Exception exception,ref object empty,ref ScriptOptions options,ref Script<object> script,ref Compilation compilation,ref IEnumerable<Diagnostic> diagnostics,ref string errors,ref bool success,ref CancellationToken token,ref ScriptState<object> scriptState,ref MethodInfo method,CodeIDECSharpComponent component,GH_IReader reader)
        {
            int isEmpty = (string.IsNullOrEmpty(component.GetDateTimeArrayGetInterfaceMap) ? 1 : 0);
            int scaled = isEmpty * 2;
            int nextState = scaled + 417;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Branches on whether assemblyPath was set. Worked numbers: a non-null path gives 0 * 5 +
        /// 92 = 92, a null path gives 1 * 5 + 92 = 97.
        /// </summary>
        private static List<string> EnglishNameTYPEKIND(ref int state,ref int exit,ref int spare,Exception exception,ref List<string> result,ref object empty,ref CancellationToken token,ref XDocument document,ref IEnumerator<KeyValuePair<string,string>> pairEnumerator,ref KeyValuePair<string,string> pair,ref string assemblyPath,ref string text1,ref DefaultInterpolatedStringHandler builder,ref IEnumerator<ValueTuple<string,string>> packageEnumerator,ref ValueTuple<string,string> package,ref string packagePath,ref Exception error,string source,CodeIDECSharpComponent component)
        {
            int missing;
            if (assemblyPath != null)
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            int scaled = missing * 5;
            int nextState = scaled + 92;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Gathers the file locations of the assemblies a compiled script needs. Each is found
        /// through a type it defines: RhinoCommon through Curve, Grasshopper through GH_Component,
        /// GH_IO through GH_ISerializable, and the script base class's own assembly. Only the
        /// script base location is tested. Assembly.Location is empty for an assembly loaded from a
        /// byte array, and that is the case the comparison picks out.
        /// </summary>
        private static void getMachineKeyStoreSearchOption(ref int state,ref int exit,ref int spare,ref object empty,ref string text1,ref string text2,ref string text3,ref string text4,ref string text5,ref string text6,ref string text7,ref string text8,ref string filePath,ref string text9,ref string text10,ref string text11,ref string text12,ref string text13,ref string text14,ref string rhinoCommonPath,ref string grasshopperPath,ref string ghIoPath,ref string scriptBasePath,ref string text15,ref DefaultInterpolatedStringHandler builder1,ref string text16,ref Guid guid,ref string text17,ref DefaultInterpolatedStringHandler builder2,ref string text18,ref string text19,ref string text20,ref string text21,string name,string code,CodeIDECSharpComponent component)
        {
            string rhinoLocation = typeof(Curve).Assembly.Location;
            rhinoCommonPath = rhinoLocation;
            string grasshopperLocation = typeof(GH_Component).Assembly.Location;
            grasshopperPath = grasshopperLocation;
            string ghIoLocation = typeof(GH_ISerializable).Assembly.Location;
            ghIoPath = ghIoLocation;
            string scriptBaseLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            scriptBasePath = scriptBaseLocation;
            string location = scriptBasePath;
            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            empty = emptyObject;
            int isEmpty = (location == new string(emptyChars) ? 1 : 0);
            // Worked numbers: an empty location gives 1 * 2 + 27 = 29, a real file path gives 27.
            int scaled = isEmpty * 2;
            int nextState = scaled + 27;
            state = nextState;
        }

        /// <summary>
        /// Checks the script by compiling it without running it. It builds ScriptOptions from the
        /// component's reference collection and creates a script whose source is the component's
        /// code string. It then asks Roslyn for the compilation, passes the diagnostics through a
        /// component filter, and formats them into one error string. An empty or null error string
        /// counts as success: 1 + 404 = 405, while any error text gives 404. No code runs at this
        /// step.
        /// </summary>
        private static void getMuiMappingTimeSpanArray(ref int state,ref int exit,ref int spare,Exception exception,ref string message,ref Exception caught,ref object empty,ref bool success,ref List<HasIdDS> inputs,ref List<HasIdDS> outputs,ref string paramName,ref List<HasIdDS>.Enumerator paramEnumerator,ref HasIdDS currentParam,ref HasIdDS previousParam,ref DefaultInterpolatedStringHandler builder1,ref string text1,ref int index1,ref string text2,ref string text3,ref string text4,ref string text5,ref DefaultInterpolatedStringHandler builder2,ref DefaultInterpolatedStringHandler builder3,ref DefaultInterpolatedStringHandler builder4,ref string text6,ref DefaultInterpolatedStringHandler builder5,ref DefaultInterpolatedStringHandler builder6,ref DefaultInterpolatedStringHandler builder7,ref string text7,ref int index2,ref GH_ParamAccess access,ref DefaultInterpolatedStringHandler builder8,ref DefaultInterpolatedStringHandler builder9,ref string text8,ref int index3,ref DefaultInterpolatedStringHandler builder10,ref string text9,ref int index4,ref List<string> lines1,ref List<string> lines2,ref string[] lineArray,ref int index5,ref string text10,ref string text11,ref string text12,ref string text13,ref ValueTuple<int,int> range,ref DefaultInterpolatedStringHandler builder11,ref string text14,ref string text15,ref XDocument document,ref IEnumerator<string> referenceEnumerator,ref string text16,ref string referencePath,ref IEnumerator<ValueTuple<string,string>> packageEnumerator,ref ValueTuple<string,string> package,ref string text17,ref Exception error,ref ScriptOptions options,ref Script<object> script,ref Compilation compilation,ref IEnumerable<Diagnostic> diagnostics,ref string errors,ref CancellationToken token,ref ScriptState<object> scriptState,ref MethodInfo method,ref Exception runError,CodeIDECSharpComponent component)
        {
            ScriptOptions scriptOptions = ScriptOptions.Default.WithReferences(component.ForkJoinTokenDeviceGroups);
            options = scriptOptions;
            Script<object> createdScript = CSharpScript.Create<object>(component.MaxsetCurrentDirectory,options,null,null);
            script = createdScript;
            Compilation scriptCompilation = script.GetCompilation();
            compilation = scriptCompilation;
            IEnumerable<Diagnostic> compilationDiagnostics = component.IsThreadOwnerTrackingEnabledIReadOnlyDictionary(compilation);
            diagnostics = compilationDiagnostics;
            string errorText = component.IsInteropXmlElementFailIgnore(diagnostics);
            errors = errorText;
            int noErrors;
            if (string.IsNullOrEmpty(errors))
            {
                noErrors = 1;
            }
            else
            {
                noErrors = 0;
            }
            int scaled = noErrors * 1;
            int nextState = scaled + 404;
            state = nextState;
        }

        /// <summary>
        /// Seeds assemblyPath with the RhinoCommon assembly location, found through the Curve type,
        /// and moves straight to state 91 without branching.
        /// </summary>
        private static List<string> EncodingNameFileImportPath(ref int state,ref int exit,ref int spare,Exception exception,ref List<string> result,ref object empty,ref CancellationToken token,ref XDocument document,ref IEnumerator<KeyValuePair<string,string>> pairEnumerator,ref KeyValuePair<string,string> pair,ref string assemblyPath,ref string text1,ref DefaultInterpolatedStringHandler builder,ref IEnumerator<ValueTuple<string,string>> packageEnumerator,ref ValueTuple<string,string> package,ref string packagePath,ref Exception error,string source,CodeIDECSharpComponent component)
        {
            string rhinoLocation = typeof(Curve).Assembly.Location;
            assemblyPath = rhinoLocation;
            state = 91;
            return default;
        }

        /// <summary>
        /// Looks up the file's extension in the allowed set. Path.GetExtension keeps the leading
        /// dot ("model.cs" gives ".cs") and returns an empty string for a name with no extension.
        /// Case sensitivity depends on the comparer the HashSet was built with. Worked numbers: a
        /// listed extension gives 1 + 439 = 440, anything else gives 439.
        /// </summary>
        private static bool UnpackDOWNLOAD(ref int state,ref int exit,ref int spare,Exception exception,ref string message,ref object empty,ref HashSet<string> extensions,ref DynamicPartitionerForArrayInvalidCultureName partitioner,ref IEnumerator<string> fileEnumerator,ref string filePath,ref string extension,ref bool found,CodeIDECSharpComponent component)
        {
            string fileExtension = Path.GetExtension(filePath);
            extension = fileExtension;
            int known = (extensions.Contains(extension) ? 1 : 0);
            int scaled = known * 1;
            int nextState = scaled + 439;
            state = nextState;
            return default;
        }

        #endregion Values
    }
}
