/*
 * Runs single steps of larger routines for the C# script component: stepping through arrays of
 * entries, disposing enumerators, running a Roslyn script and keeping its return value, casting
 * that value to CodeIDEScriptBase, finding a public preview method by reflection, locating the
 * CodeIDEScriptBase assembly, and recording reference paths on the component. Every step receives
 * all of its routine's working variables by ref, so a value written in one step is read by a later
 * step without any fields. Most steps end by setting state to the number of the next step, often
 * chosen by a 0-or-1 flag times an offset. Other steps set exitKind and exitTarget instead, and
 * leave state unchanged. The methods hold no state of their own: anything that outlives a routine
 * is written to fields of the component that is passed in.
 */
#region required usings

using GH_IO.Serialization;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

#endregion

namespace GhostWriter
{
    /// <summary>
    ///     Represents the GhostWriter component in the GhostWriter namespace.
    ///     Implements the CodeIDEBaseComponent for a dynamic C# scripting
    ///     environment in Grasshopper, allowing code execution with Rhino
    ///     and GH-specific context.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        #region Methods

        /// <summary>
        /// Advances the loop over the entries array by one index. It shares its long ref parameter
        /// list with getRoleClaimTypeHexNumber, RegisterChannelNN,
        /// RenewOnCallTimeCurrentManagedThreadId and IndexRangeSetOnInvokeMres, so all of these
        /// steps read and write the same set of variables for one routine.
        /// </summary>
        private static void IsContextOKSetBufferSize
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref string message,
            ref Exception error,
            ref object boxed,
            ref bool handled,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> selectedDefinitions,
            ref string key,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator,
            ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD definition,
            ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD currentDefinition,
            ref DefaultInterpolatedStringHandler messageHandler,
            ref string formatted,
            ref int position,
            ref string prefix,
            ref string suffix,
            ref string head,
            ref string tail,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler signatureHandler,
            ref string signature,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler argumentHandler,
            ref DefaultInterpolatedStringHandler assignmentHandler,
            ref string parameterName,
            ref int parameterIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler castHandler,
            ref DefaultInterpolatedStringHandler resultHandler,
            ref string resultText,
            ref int resultLength,
            ref DefaultInterpolatedStringHandler lineHandler,
            ref string lineText,
            ref int lineNumber,
            ref List<string> collected,
            ref List<string> remaining,
            ref string[] entries,
            ref int entryIndex,
            ref string entry,
            ref string trimmedEntry,
            ref string usingName,
            ref string usingLine,
            ref (int, int) span,
            ref DefaultInterpolatedStringHandler wrapperHandler,
            ref string wrapperCode,
            ref string projectPath,
            ref XDocument projectDocument,
            ref IEnumerator<string> pathEnumerator,
            ref string path,
            ref string referencePath,
            ref IEnumerator<(string, string)> packageEnumerator,
            ref (string, string) package,
            ref string packagePath,
            ref Exception loadError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string diagnosticText,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception runError,
            CodeIDECSharpComponent component
        )
        {
            // The index is raised before the bounds test, so the test below checks the next entry,
            // not the one just handled.
            entryIndex++;
            // Picks the next step from the bounds test: 341 while entries remain, 348 when the
            // array is used up. For example, with three entries, entryIndex 2 gives 348 - 7 = 341,
            // and entryIndex 3 gives 348. An empty array goes straight to 348 on the first call.
            // entries must not be null when this step runs.
            state = 348 - (7 * ((entryIndex < entries.Length) ? 1 : 0));
        }
        /// <summary>
        /// Marks that a match was found during the XML handling steps that share this parameter
        /// list, then moves to step 462 without reading any other variable.
        /// </summary>
        private static void AssemblyFlagsAttributeMessageDictionary
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref object boxed,
            ref string path,
            ref string folder,
            ref string fileName,
            ref string content,
            ref XmlDocument document,
            ref XmlNode root,
            ref string name,
            ref bool found,
            ref IEnumerator nodeEnumerator,
            ref XmlNode node,
            ref XmlAttribute attribute,
            ref XmlNode child,
            ref IDisposable disposable,
            ref XmlElement element,
            ref XmlAttribute newAttribute,
            ref XmlElement group,
            ref XmlElement item,
            ref string text,
            ref Exception error,
            CodeIDECSharpComponent component
        )
        {
            // The flag stays set for later steps, because it is passed by ref and this step never
            // clears it.
            found = true;
            state = 462;
        }
        /// <summary>
        /// Leaves the data-access routine by recording an exit instead of a next state. It shares
        /// its parameter list (inputs, arguments, outputs, reflection methods, dataAccess) with
        /// getPropertyNameEventPayload.
        /// </summary>
        private static void FileDialogPermissionTimeZoneToken
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref object boxed,
            ref object[] inputs,
            ref object[] arguments,
            ref int index,
            ref int count,
            ref object input,
            ref Type inputType,
            ref object instance,
            ref MethodInfo getMethod,
            ref object[] getArguments,
            ref MethodInfo castMethod,
            ref object converted,
            ref Type targetType,
            ref object result,
            ref MethodInfo setMethod,
            ref object[] setArguments,
            ref object[] outputs,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions,
            ref int outputIndex,
            ref int outputCount,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess
        )
        {
            // state is not changed here. The exit is described only by exitKind 6 with target 209,
            // so whatever reads these two values decides where control goes.
            exitKind = 6;
            exitTarget = 209;
        }
        /// <summary>
        /// Ends an enumeration over key/value pairs. It disposes the pair enumerator and records
        /// exit kind 4. The returned list is always the default null, so the real result has to
        /// travel through the ref result parameter.
        /// </summary>
        private static List<string> ImplDirectoryExists
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref List<string> result,
            ref object boxed,
            ref CancellationToken cancellationToken,
            ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> pair,
            ref string key,
            ref string value,
            ref DefaultInterpolatedStringHandler handler,
            ref IEnumerator<(string, string)> tupleEnumerator,
            ref (string, string) tuple,
            ref string text,
            ref Exception error,
            string path,
            CodeIDECSharpComponent component
        )
        {
            // Dispose comes before the exit is recorded, so the enumerator's resources are
            // released on this path before control leaves.
            pairEnumerator.Dispose();
            // The same exit kind 4 follows each Dispose call in EndBufferedArrayLdcIM and
            // IndexRangeSetOnInvokeMres as well.
            exitKind = 4;
            return default;
        }
        /// <summary>
        /// Resets the result text to an empty string and then goes to step 331.
        /// </summary>
        private static void getRoleClaimTypeHexNumber
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref string message,
            ref Exception error,
            ref object boxed,
            ref bool handled,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> selectedDefinitions,
            ref string key,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator,
            ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD definition,
            ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD currentDefinition,
            ref DefaultInterpolatedStringHandler messageHandler,
            ref string formatted,
            ref int position,
            ref string prefix,
            ref string suffix,
            ref string head,
            ref string tail,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler signatureHandler,
            ref string signature,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler argumentHandler,
            ref DefaultInterpolatedStringHandler assignmentHandler,
            ref string parameterName,
            ref int parameterIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler castHandler,
            ref DefaultInterpolatedStringHandler resultHandler,
            ref string resultText,
            ref int resultLength,
            ref DefaultInterpolatedStringHandler lineHandler,
            ref string lineText,
            ref int lineNumber,
            ref List<string> collected,
            ref List<string> remaining,
            ref string[] entries,
            ref int entryIndex,
            ref string entry,
            ref string trimmedEntry,
            ref string usingName,
            ref string usingLine,
            ref (int, int) span,
            ref DefaultInterpolatedStringHandler wrapperHandler,
            ref string wrapperCode,
            ref string projectPath,
            ref XDocument projectDocument,
            ref IEnumerator<string> pathEnumerator,
            ref string path,
            ref string referencePath,
            ref IEnumerator<(string, string)> packageEnumerator,
            ref (string, string) package,
            ref string packagePath,
            ref Exception loadError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string diagnosticText,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception runError,
            CodeIDECSharpComponent component
        )
        {
            // A zero-length array gives new string(char[]) a length of zero.
            var emptyChars = new char[0];
            // boxed holds the array itself, not the string made from it.
            boxed = emptyChars;
            // resultText and resultLength are set together, so any later step that reads either
            // one sees a matching pair: an empty string and 0.
            resultText = new string(emptyChars);
            resultLength = 0;
            // Step 331 follows no matter what the inputs were. This step has no branch.
            state = 331;
        }
        /// <summary>
        /// Records exit kind 5 with target 374 and leaves state as it was. This is the only step
        /// shown that uses exit kind 5.
        /// </summary>
        private static void RegisterChannelNN
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref string message,
            ref Exception error,
            ref object boxed,
            ref bool handled,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> selectedDefinitions,
            ref string key,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator,
            ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD definition,
            ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD currentDefinition,
            ref DefaultInterpolatedStringHandler messageHandler,
            ref string formatted,
            ref int position,
            ref string prefix,
            ref string suffix,
            ref string head,
            ref string tail,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler signatureHandler,
            ref string signature,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler argumentHandler,
            ref DefaultInterpolatedStringHandler assignmentHandler,
            ref string parameterName,
            ref int parameterIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler castHandler,
            ref DefaultInterpolatedStringHandler resultHandler,
            ref string resultText,
            ref int resultLength,
            ref DefaultInterpolatedStringHandler lineHandler,
            ref string lineText,
            ref int lineNumber,
            ref List<string> collected,
            ref List<string> remaining,
            ref string[] entries,
            ref int entryIndex,
            ref string entry,
            ref string trimmedEntry,
            ref string usingName,
            ref string usingLine,
            ref (int, int) span,
            ref DefaultInterpolatedStringHandler wrapperHandler,
            ref string wrapperCode,
            ref string projectPath,
            ref XDocument projectDocument,
            ref IEnumerator<string> pathEnumerator,
            ref string path,
            ref string referencePath,
            ref IEnumerator<(string, string)> packageEnumerator,
            ref (string, string) package,
            ref string packagePath,
            ref Exception loadError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string diagnosticText,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception runError,
            CodeIDECSharpComponent component
        )
        {
            exitKind = 5;
            exitTarget = 374;
        }
        /// <summary>
        /// Ends the key/value pair enumeration in the routine that uses assemblyLocation and
        /// directory. It disposes the enumerator, records exit kind 4, and sets no state or
        /// exitTarget.
        /// </summary>
        private static void EndBufferedArrayLdcIM
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref string result,
            ref object boxed,
            ref string first,
            ref string second,
            ref CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> pair,
            ref string key,
            ref string assemblyLocation,
            ref string directory,
            ref string value,
            ref DefaultInterpolatedStringHandler handler,
            CodeIDECSharpComponent component
        )
        {
            // pairEnumerator must still hold the enumerator that an earlier step created, because
            // this step calls Dispose on it without any check.
            pairEnumerator.Dispose();
            exitKind = 4;
        }
        /// <summary>
        /// Works inside the routine that reads script parameters through Roslyn syntax and semantic
        /// models. This step only copies a text value from the component into its Description and
        /// moves to step 170. The returned list is always the default null.
        /// </summary>
        private static List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> TodayGetLowerBound
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions,
            ref string code,
            ref string[] lines,
            ref object boxed,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref MethodDeclarationSyntax methodDeclaration,
            ref Dictionary<string, string> descriptions,
            ref string description,
            ref XDocument document,
            ref SeparatedSyntaxList<ParameterSyntax> parameters,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken identifier,
            ref string parameterName,
            ref ITypeSymbol typeSymbol,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isGeneric,
            ref string typeName,
            ref bool isOut,
            ref bool isRef,
            CodeIDECSharpComponent component
        )
        {
            // This overwrites the component's Description with the value currently held in
            // ICriticalNotifyCompletiongetUnderlyingSystemType. The value is not checked, so a
            // null in that field is copied as null.
            component.Description = component.ICriticalNotifyCompletiongetUnderlyingSystemType;
            // Step 170 follows with no condition.
            state = 170;
            return default;
        }
        /// <summary>
        /// Records one resolved reference path on the component, then goes to step 358.
        /// </summary>
        private static void RenewOnCallTimeCurrentManagedThreadId
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref string message,
            ref Exception error,
            ref object boxed,
            ref bool handled,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> selectedDefinitions,
            ref string key,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator,
            ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD definition,
            ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD currentDefinition,
            ref DefaultInterpolatedStringHandler messageHandler,
            ref string formatted,
            ref int position,
            ref string prefix,
            ref string suffix,
            ref string head,
            ref string tail,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler signatureHandler,
            ref string signature,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler argumentHandler,
            ref DefaultInterpolatedStringHandler assignmentHandler,
            ref string parameterName,
            ref int parameterIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler castHandler,
            ref DefaultInterpolatedStringHandler resultHandler,
            ref string resultText,
            ref int resultLength,
            ref DefaultInterpolatedStringHandler lineHandler,
            ref string lineText,
            ref int lineNumber,
            ref List<string> collected,
            ref List<string> remaining,
            ref string[] entries,
            ref int entryIndex,
            ref string entry,
            ref string trimmedEntry,
            ref string usingName,
            ref string usingLine,
            ref (int, int) span,
            ref DefaultInterpolatedStringHandler wrapperHandler,
            ref string wrapperCode,
            ref string projectPath,
            ref XDocument projectDocument,
            ref IEnumerator<string> pathEnumerator,
            ref string path,
            ref string referencePath,
            ref IEnumerator<(string, string)> packageEnumerator,
            ref (string, string) package,
            ref string packagePath,
            ref Exception loadError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string diagnosticText,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception runError,
            CodeIDECSharpComponent component
        )
        {
            // The path goes into SetCachePathNetCore, a collection on the component, so it
            // outlives this routine's ref variables. Whether a repeated path is stored twice
            // depends on the type of that collection.
            component.SetCachePathNetCore.Add(referencePath);
            state = 358;
        }
        /// <summary>
        /// Records exit kind 3 with target 116 and returns the default null list.
        /// IsTypeDefInvokeMember, ImplDirectoryExists, CapsLockDXNNDS and
        /// GetPropertiesIValueTupleInternal share one parameter list, which includes the path
        /// argument and the XDocument being read.
        /// </summary>
        private static List<string> IsTypeDefInvokeMember
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref List<string> result,
            ref object boxed,
            ref CancellationToken cancellationToken,
            ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> pair,
            ref string key,
            ref string value,
            ref DefaultInterpolatedStringHandler handler,
            ref IEnumerator<(string, string)> tupleEnumerator,
            ref (string, string) tuple,
            ref string text,
            ref Exception error,
            string path,
            CodeIDECSharpComponent component
        )
        {
            // RemoveAtGetAsyncResult uses the same exit kind 3 but with target 280, so exitTarget
            // is what tells the two exits apart.
            exitKind = 3;
            exitTarget = 116;
            return default;
        }
        /// <summary>
        /// This is the only step shown that returns a real value instead of default. It hands back
        /// the component's UCOMIMonikerMetadataImport value as the routine's result.
        /// </summary>
        private static string ModeHZToTitleCase
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            ref object boxed,
            ref string result,
            CodeIDECSharpComponent component
        )
        {
            // The value is read once and returned as it is. A null field gives a null result.
            string value = component.UCOMIMonikerMetadataImport;
            // exitKind 0 goes with the returned value and leaves state unchanged.
            exitKind = 0;
            return value;
        }
        /// <summary>
        /// Moves to step 100 and returns the default null list. None of the other ref variables are
        /// touched.
        /// </summary>
        private static List<string> CapsLockDXNNDS
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref List<string> result,
            ref object boxed,
            ref CancellationToken cancellationToken,
            ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> pair,
            ref string key,
            ref string value,
            ref DefaultInterpolatedStringHandler handler,
            ref IEnumerator<(string, string)> tupleEnumerator,
            ref (string, string) tuple,
            ref string text,
            ref Exception error,
            string path,
            CodeIDECSharpComponent component
        )
        {
            state = 100;
            return default;
        }
        /// <summary>
        /// Runs the compiled script and stores what it returns on the component. The branch below
        /// depends on whether that value exists.
        /// </summary>
        private static bool MapAssemblyInvalid
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref object boxed,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string diagnosticText,
            ref bool hasErrors,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            CodeIDECSharpComponent component,
            GH_IReader reader
        )
        {
            // A default token can never be cancelled, so the run goes on until the script finishes
            // or throws.
            cancellationToken = default;
            // No globals object and no catchException filter are passed. Reading Result blocks the
            // calling thread until the run is done, and an exception thrown by the script comes
            // out of Result wrapped in an AggregateException.
            scriptState = script.RunAsync(null, null, cancellationToken).Result;
            // The script's final expression value is kept in GroupsSymLanguageVendor.
            // GetDeclaredFieldMonth later reads this field and casts it to CodeIDEScriptBase.
            component.GroupsSymLanguageVendor = scriptState.ReturnValue;
            // A value goes to step 396 and a null goes to 398. For example, a null ReturnValue
            // gives 396 + 2 * 1 = 398.
            state = 396 + (2 * ((component.GroupsSymLanguageVendor == default) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Moves to step 111 and returns the default null list. It reads none of its inputs.
        /// </summary>
        private static List<string> GetPropertiesIValueTupleInternal
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref List<string> result,
            ref object boxed,
            ref CancellationToken cancellationToken,
            ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> pair,
            ref string key,
            ref string value,
            ref DefaultInterpolatedStringHandler handler,
            ref IEnumerator<(string, string)> tupleEnumerator,
            ref (string, string) tuple,
            ref string text,
            ref Exception error,
            string path,
            CodeIDECSharpComponent component
        )
        {
            state = 111;
            return default;
        }
        /// <summary>
        /// Picks the next preview step from a flag on the component. It shares a short parameter
        /// list, made of the script variable and the preview args, with GetDeclaredFieldMonth.
        /// </summary>
        private static bool BackgroundIntensityIExpando
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            ref CodeIDEScriptBase script,
            CodeIDECSharpComponent component,
            IGH_PreviewArgs args
        )
        {
            // The offset is 1: the flag SerializationSetValuegetStackBehaviourPop being true gives
            // 217, and false gives 216.
            state = 216 + (1 * ((component.SerializationSetValuegetStackBehaviourPop) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Chooses a branch from the access kind of the parameter at the current index. index must
        /// lie within the range of getHasFlushedFinalBlockViewAcl, or the lookup throws.
        /// </summary>
        private static void getPropertyNameEventPayload
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref object boxed,
            ref object[] inputs,
            ref object[] arguments,
            ref int index,
            ref int count,
            ref object input,
            ref Type inputType,
            ref object instance,
            ref MethodInfo getMethod,
            ref object[] getArguments,
            ref MethodInfo castMethod,
            ref object converted,
            ref Type targetType,
            ref object result,
            ref MethodInfo setMethod,
            ref object[] setArguments,
            ref object[] outputs,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions,
            ref int outputIndex,
            ref int outputCount,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess
        )
        {
            // The inner expression flips the tree flag: a tree gives 0 - (1 - 1) = 0, so the state
            // is 184. Item or list access gives 0 - (0 - 1) = 1, so the state is 185.
            state = 184 + (1 * (0 - (((component.getHasFlushedFinalBlockViewAcl[index].Access == GH_ParamAccess.tree) ? 1 : 0) - 1)));
        }
        /// <summary>
        /// Looks for a method by name through reflection and stores it in the ref method variable.
        /// The next step depends on whether the lookup succeeded.
        /// </summary>
        private static bool getModuleShadowCopyFiles
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            ref MethodInfo method,
            Type type,
            string methodName
        )
        {
            // With an explicit type array, only a public instance method with exactly one
            // parameter of type IGH_PreviewArgs matches. An overload with other parameters is
            // ignored, and so is a static method. Passing the default binder and modifiers keeps
            // normal overload matching.
            method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance, default, new[] { typeof(IGH_PreviewArgs) }, default);
            // A found method gives 226 and a missing one gives 228. For example, method == null
            // gives 226 + 2 * 1 = 228.
            state = 226 + (2 * ((method != default) ? 0 : 1));
            return default;
        }
        /// <summary>
        /// Disposes the enumerator over reference paths, then records exit kind 4, the same way the
        /// pair-enumerator steps end their loops.
        /// </summary>
        private static void IndexRangeSetOnInvokeMres
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref string message,
            ref Exception error,
            ref object boxed,
            ref bool handled,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> selectedDefinitions,
            ref string key,
            ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator,
            ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD definition,
            ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD currentDefinition,
            ref DefaultInterpolatedStringHandler messageHandler,
            ref string formatted,
            ref int position,
            ref string prefix,
            ref string suffix,
            ref string head,
            ref string tail,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler signatureHandler,
            ref string signature,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler argumentHandler,
            ref DefaultInterpolatedStringHandler assignmentHandler,
            ref string parameterName,
            ref int parameterIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler castHandler,
            ref DefaultInterpolatedStringHandler resultHandler,
            ref string resultText,
            ref int resultLength,
            ref DefaultInterpolatedStringHandler lineHandler,
            ref string lineText,
            ref int lineNumber,
            ref List<string> collected,
            ref List<string> remaining,
            ref string[] entries,
            ref int entryIndex,
            ref string entry,
            ref string trimmedEntry,
            ref string usingName,
            ref string usingLine,
            ref (int, int) span,
            ref DefaultInterpolatedStringHandler wrapperHandler,
            ref string wrapperCode,
            ref string projectPath,
            ref XDocument projectDocument,
            ref IEnumerator<string> pathEnumerator,
            ref string path,
            ref string referencePath,
            ref IEnumerator<(string, string)> packageEnumerator,
            ref (string, string) package,
            ref string packagePath,
            ref Exception loadError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string diagnosticText,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception runError,
            CodeIDECSharpComponent component
        )
        {
            // pathEnumerator has to be disposed here because the loop over the paths ends on this
            // step.
            pathEnumerator.Dispose();
            exitKind = 4;
        }
        /// <summary>
        /// Checks whether the stored script return value is a CodeIDEScriptBase and keeps the cast
        /// result in script for later preview steps.
        /// </summary>
        private static bool GetDeclaredFieldMonth
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            ref CodeIDEScriptBase script,
            CodeIDECSharpComponent component,
            IGH_PreviewArgs args
        )
        {
            // The as cast gives null both when the field is null and when it holds some other
            // type, so both cases take the same branch below.
            script = component.GroupsSymLanguageVendor as CodeIDEScriptBase;
            // A successful cast gives step 219. A null result gives 220.
            state = 219 + (1 * ((script != default) ? 0 : 1));
            return default;
        }
        /// <summary>
        /// Chooses between two steps from the matched flag, which an earlier class-scanning step
        /// sets while it walks the syntax tree's class declarations.
        /// </summary>
        private static bool SynchronizationContextPropertiesgetDefaultThreadCurrentCulture
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref object boxed,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref INamedTypeSymbol baseType,
            ref bool found,
            ref bool matched,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol currentBase,
            ref bool inherits,
            ref Exception error,
            ref string className,
            string code
        )
        {
            // matched being true gives 141, and false gives 140. No other variable affects the
            // choice.
            state = 140 + (1 * ((matched) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Finds the file location of the assembly that defines CodeIDEScriptBase, which the
        /// assemblyLocation and directory variables of this routine then carry forward.
        /// </summary>
        private static void DateTimeStylesTransitionCall
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref string result,
            ref object boxed,
            ref string first,
            ref string second,
            ref CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> pair,
            ref string key,
            ref string assemblyLocation,
            ref string directory,
            ref string value,
            ref DefaultInterpolatedStringHandler handler,
            CodeIDECSharpComponent component
        )
        {
            // Location is read from the loaded assembly. The value is only tested for null, not
            // for being empty.
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyLocation = location;
            // A non-null location gives 68. A null one gives 68 + 3 * 1 = 71.
            state = 68 + (3 * ((assemblyLocation != default) ? 0 : 1));
        }
        /// <summary>
        /// Clears className so that a later step cannot see a name left over from an earlier pass,
        /// then moves to step 120. It returns default false.
        /// </summary>
        private static bool getKeySizeContractClassAttribute
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref object boxed,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref INamedTypeSymbol baseType,
            ref bool found,
            ref bool matched,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol currentBase,
            ref bool inherits,
            ref Exception error,
            ref string className,
            string code
        )
        {
            className = default;
            state = 120;
            return default;
        }
        /// <summary>
        /// Records exit kind 3 with target 280 in the routine that splits source text into using
        /// lines and body lines. The returned string is always the default null.
        /// </summary>
        private static string RemoveAtGetAsyncResult
        (
            ref int state,
            ref int exitKind,
            ref int exitTarget,
            Exception exception,
            ref DateTimeFormatInfoScannergetCatchType frame,
            ref object boxed,
            ref string code,
            ref HashSet<string> seen,
            ref List<string> lines,
            ref List<string>.Enumerator lineEnumerator,
            ref List<string> usings,
            ref List<string> body,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref string line,
            ref List<string>.Enumerator usingEnumerator,
            ref string usingLine,
            ref List<string> sortedUsings,
            ref List<string> bodyLines,
            ref string joinedUsings,
            ref string joinedBody,
            ref string result,
            ref List<string> output,
            string source
        )
        {
            // state is left unchanged, so exitKind and exitTarget alone decide where this step
            // leads.
            exitKind = 3;
            exitTarget = 280;
            return default;
        }
        #endregion
    }
}
