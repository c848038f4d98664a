/*
 * Supplies single steps for several larger routines of the component as static methods that share
 * their locals through ref parameters, so each step sees the variables the previous one left
 * behind. Each step does a small piece of work and then says where control goes next, either by
 * writing a step number into state or by writing an exit code into exitState. The work includes
 * compiling the script text with Roslyn to collect error text, pushing an output list into
 * Grasshopper, and walking lines, key/value pairs or XML nodes. Other steps test which methods
 * come from CodeIDEScriptBase. Branching steps compute state as a base number plus a 0-or-1
 * condition times an offset, so each branch chooses between exactly two successors.
 */
using Eto.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Script;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Timers;
using System.Xml.Linq;
using System.Security.Cryptography;
using Microsoft.CodeAnalysis.CSharp;
using Timer = System.Timers.Timer;
using System.Xml;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets isValid to true, loopState to 21 and exitState to 4, and returns false. Because
        /// isValid is passed by ref, the flag set here is what VerifySignatureGenericAll, which has
        /// the same parameter list, returns if it is later given the same variable.
        /// </summary>
        private static bool getIsAuthenticatedOr(ref int state, ref int exitState, ref int loopState, System.Exception error, ref string text1, ref string text2, ref string text3, ref bool isValid, ref string text4, ref object result, CodeIDECSharpComponent component, string projectPath)
        {
            isValid = true;
            exitState = 4;
            loopState = 21;
            return false;
        }

        /// <summary>
        /// Reads the default agents text from the embedded resources.
        /// </summary>
        /// <returns>The trimmed resource text.</returns>
        private static string getBuildArgsInArray(ref int state, ref int exitState, ref int loopState)
        {
            // UTF-8 decoding followed by Trim drops leading and trailing whitespace, so a resource
            // that ends with a newline still yields the bare text. exitState 0 is the code the
            // other value-returning steps in this file also set when they hand back their result.
            string agentsText = Encoding.UTF8.GetString(Resources.def_AGENTS).Trim();
            exitState = 0;
            return agentsText;
        }

        /// <summary>
        /// Branches on whether the component's collection is empty. The result feeds state only;
        /// nothing else in the component is touched.
        /// </summary>
        private static void getViewBinaryCrossAppDomainString(ref int state, ref int exitState, ref int loopState, ref object result, CodeIDECSharpComponent component)
        {
            // ((count > 0 ? 1 : 0) - 1) * -1 * 2 is 0 when the collection has items and 2 when it
            // is empty. A count of 3 gives 54 + 0 = 54, and a count of 0 gives 54 + 2 = 56.
            state = 54 + (((component.StringToCoTaskMemAutoPermissionTokenFactory.Count > 0 ? 1 : 0) + -1) * -1 * 2);
        }

        /// <summary>
        /// Of all the path locals, only path14 affects this step: an existing file leads to step 47
        /// and a missing one to step 46.
        /// </summary>
        private static void CLRSurrogateEntryFieldIdgetIgnorePersistedDecision(ref int state, ref int exitState, ref int loopState, ref object result, ref string path1, ref string path2, ref string path3, ref string path4, ref string path5, ref string path6, ref string path7, ref string path8, ref string path9, ref string path10, ref string path11, ref string path12, ref string path13, ref string path14, ref string path15, ref string path16, ref string path17, ref string path18, ref string path19, ref string path20, ref string path21, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string projectText, ref System.Guid projectGuid, ref string guidText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler guidBuilder, ref string text1, ref string text2, ref string text3, string projectPath, string projectDirectory, CodeIDECSharpComponent component)
        {
            // File.Exists is evaluated at the moment of the call, so a file created or removed
            // between steps changes which branch is taken. It returns false rather than throwing
            // for a null or invalid path, which sends control to 46.
            state = 46 + (((File.Exists(path14) ? 1 : 0) * 1));
        }

        /// <summary>
        /// Collects the value half of the current key/value pair into results and leaves the key
        /// out. Control then moves to step 113.
        /// </summary>
        private static System.Collections.Generic.List<string> IDRoleEnvironmentStringExpressionSet(ref int state, ref int exitState, ref int loopState, System.Exception error, ref System.Collections.Generic.List<string> results, ref object result, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<(string, string)> descriptorEnumerator, ref (string, string) descriptor, ref string descriptorText, ref System.Exception saveError, string projectPath, CodeIDECSharpComponent component)
        {
            results.Add(pair.Value);
            state = 113;
            // The null return is not the collected list. results is filled through its ref
            // parameter and keeps growing across calls.
            return null;
        }

        /// <summary>
        /// Adds the current line to stringParts and advances the shared index.
        /// </summary>
        private static string RSACspObjectCollectFromServerContext(ref int state, ref int exitState, ref int loopState, System.Exception error, ref CodeIDECSharpComponent.RemoteOnlyEventInfo eventInfo, ref object result, ref string blockSource, ref System.Collections.Generic.HashSet<string> seenClasses, ref System.Collections.Generic.List<string> parts, ref System.Collections.Generic.List<string>.Enumerator partEnumerator, ref System.Collections.Generic.List<string> typeParameters, ref System.Collections.Generic.List<string> args, ref string[] lines, ref int index, ref string text1, ref string text2, ref System.Collections.Generic.List<string>.Enumerator stringEnumerator, ref string text3, ref System.Collections.Generic.List<string> visitedForString, ref System.Collections.Generic.List<string> stringParts, ref string line, ref string text4, ref string current, ref System.Collections.Generic.List<string> blockSourceParts, string code)
        {
            stringParts.Add(line);
            int nextIndex = (index + 1);
            index = nextIndex;
            // While index is still below lines.Length the next step is 287 - 6 = 281, which
            // continues the line loop; at the end it is 287. With three lines and index 1 before
            // the call, index becomes 2 and control goes to 281. With index 2, index becomes 3 and
            // control goes to 287.
            state = 287 + (((index < lines.Length) ? 1 : 0) * -6);
            return null;
        }

        /// <summary>
        /// Disposes the detail enumerator and leaves with exit code 4, so a walk over details that
        /// ends here still releases its enumerator.
        /// </summary>
        private static void setValuegetIsNetFxLegacyManagedDeflateStream(ref int state, ref int exitState, ref int loopState, System.Exception error, ref string message, ref System.Exception info, ref object result, ref bool succeeded, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> details, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> pendingDetails, ref string className, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail currentDetail, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count, ref System.Collections.Generic.List<string> expandedCodes, ref System.Collections.Generic.List<string> codes, ref string[] lines, ref int index, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string, string)> descriptorEnumerator, ref (string, string) descriptor, ref string text18, ref System.Exception insertError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> errors, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception compileError, CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct. Taking it by ref means the instance disposed here is
            // the same one the earlier steps advanced, not a copy.
            detailEnumerator.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Writes one output of the component through the Grasshopper data access object as a list.
        /// </summary>
        private static void FlagsAttributeStoreOperationScavenge(ref int state, ref int exitState, ref int loopState, System.Exception error, ref object result, ref object[] outputValues, ref object[] values, ref int newLength, ref int length, ref object instance, ref System.Type type, ref object target, ref System.Reflection.MethodInfo getter, ref object[] typeArgValues, ref System.Reflection.MethodInfo methodBuilder, ref object value, ref System.Type genericType, ref object sender, ref System.Reflection.MethodInfo senderMethod, ref object[] genericArgValues, ref object[] otherValues, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> details, ref int i, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception innerError, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            // The same outputIndex selects both the output parameter and the entry in
            // outputValues, so outputValues must be in output-parameter order. The cast throws
            // InvalidCastException if that entry is not a collection. Control then moves to step
            // 214.
            DA.SetDataList(outputIndex, (IEnumerable)outputValues[outputIndex]);
            state = 214;
        }

        /// <summary>
        /// Compiles the component's script text without running it, and turns the resulting
        /// diagnostics into text that decides the next step.
        /// </summary>
        private static void IsCompletedworkQueue(ref int state, ref int exitState, ref int loopState, System.Exception error, ref string message, ref System.Exception info, ref object result, ref bool succeeded, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> details, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> pendingDetails, ref string className, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail currentDetail, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count, ref System.Collections.Generic.List<string> expandedCodes, ref System.Collections.Generic.List<string> codes, ref string[] lines, ref int index, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string, string)> descriptorEnumerator, ref (string, string) descriptor, ref string text18, ref System.Exception insertError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> errors, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception compileError, CodeIDECSharpComponent component)
        {
            // WithReferences replaces the default reference list instead of adding to it, so every
            // assembly the script needs must be in the component's reference set.
            Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions = Microsoft.CodeAnalysis.Scripting.ScriptOptions.Default.WithReferences(component.NullableEqualityComparerSetConfigurationBytes);
            options = scriptOptions;
            // CSharpScript.Create only prepares the script, returning object, from the component's
            // source text; no user code executes here.
            Microsoft.CodeAnalysis.Scripting.Script<object> newScript = Microsoft.CodeAnalysis.CSharp.Scripting.CSharpScript.Create<object>(component.setCancellationTokengetActivityOptions, options);
            script = newScript;
            // GetCompilation builds the Roslyn compilation on demand, so errors can be inspected
            // before any attempt to run the script.
            Microsoft.CodeAnalysis.Compilation scriptCompilation = script.GetCompilation();
            compilation = scriptCompilation;
            // The diagnostics are filtered by one component method and formatted by another, and
            // the shared errors and errorText variables keep both for later steps.
            errors = component.IListWrappergetIsFamilyOrAssembly(compilation);
            errorText = component.NoZoneProcessMessage(errors);
            // Null or empty errorText means nothing was reported, and control goes to 391. Any
            // error text sends control to 390.
            state = 390 + (((string.IsNullOrEmpty(errorText) ? 1 : 0) * 1));
        }

        /// <summary>
        /// Checks that a type symbol was resolved before steps that read it. The returned false is
        /// this step's value; the control decision is carried only by state.
        /// </summary>
        private static bool setMaxDegreeOfParallelismKeyEventRecord(ref int state, ref int exitState, ref int loopState, System.Exception driverError, ref object result, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol typeSymbol, ref bool isScriptClass, ref bool hasProperty, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol declaredSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool callerIsScript, ref System.Exception saveError, ref string message, string codeHash)
        {
            // A non-null typeSymbol leads to 138 + 0 = 138. A null one leads to 138 + 2 = 140,
            // past the steps that would use the symbol.
            state = 138 + (((typeSymbol != null ? 0 : 1)) * 2);
            return false;
        }

        /// <summary>
        /// Branches on whether an assembly path is set. A non-null path leads to step 78, and a
        /// null one adds 1 * 3 and leads to step 81.
        /// </summary>
        private static void HandleToInfoSavePolicy(ref int state, ref int exitState, ref int loopState, System.Exception fileError, ref string text1, ref object result, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string assemblyPath, ref string value, ref string text4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = 78 + (((assemblyPath != null ? 0 : 1)) * 3);
        }

        /// <summary>
        /// Ends the descriptor walk with exit code 3 and a null return value. Items gathered so far
        /// stay in results, which the caller holds by ref.
        /// </summary>
        private static System.Collections.Generic.List<string> SoapFaultgetCallingConvention(ref int state, ref int exitState, ref int loopState, System.Exception error, ref System.Collections.Generic.List<string> results, ref object result, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<(string, string)> descriptorEnumerator, ref (string, string) descriptor, ref string descriptorText, ref System.Exception saveError, string projectPath, CodeIDECSharpComponent component)
        {
            // Disposing here releases the enumerator obtained in ExpirationMetadataSectionEntry
            // once its loop has finished.
            descriptorEnumerator.Dispose();
            exitState = 3;
            return null;
        }

        /// <summary>
        /// One iteration over the parts list that records each part name.
        /// </summary>
        private static string EncryptValuegetCompany(ref int state, ref int exitState, ref int loopState, System.Exception error, ref CodeIDECSharpComponent.RemoteOnlyEventInfo eventInfo, ref object result, ref string blockSource, ref System.Collections.Generic.HashSet<string> seenClasses, ref System.Collections.Generic.List<string> parts, ref System.Collections.Generic.List<string>.Enumerator partEnumerator, ref System.Collections.Generic.List<string> typeParameters, ref System.Collections.Generic.List<string> args, ref string[] lines, ref int index, ref string text1, ref string text2, ref System.Collections.Generic.List<string>.Enumerator stringEnumerator, ref string text3, ref System.Collections.Generic.List<string> visitedForString, ref System.Collections.Generic.List<string> stringParts, ref string line, ref string text4, ref string current, ref System.Collections.Generic.List<string> blockSourceParts, string code)
        {
            // Current is read before MoveNext is called, so this step relies on an earlier step
            // having already moved partEnumerator onto a valid element.
            var currentPart = partEnumerator.Current;
            current = currentPart;
            // seenClasses is a HashSet, so adding a name that is already present changes nothing
            // and repeated parts are kept once.
            seenClasses.Add(current);
            // If MoveNext returns true, the next step is 291 - 2 = 289, the next iteration; if
            // false, the list is exhausted and control goes to 291. The struct enumerator is
            // passed by ref, so the advance persists into the next call.
            state = 291 + (((partEnumerator.MoveNext() ? 1 : 0) * -2));
            return null;
        }

        /// <summary>
        /// Tests whether path8 exists on disk: an existing file leads to step 30 and a missing one
        /// to step 29.
        /// </summary>
        private static void ToValueTupleSendManifest(ref int state, ref int exitState, ref int loopState, ref object result, ref string path1, ref string path2, ref string path3, ref string path4, ref string path5, ref string path6, ref string path7, ref string path8, ref string path9, ref string path10, ref string path11, ref string path12, ref string path13, ref string path14, ref string path15, ref string path16, ref string path17, ref string path18, ref string path19, ref string path20, ref string path21, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string projectText, ref System.Guid projectGuid, ref string guidText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler guidBuilder, ref string text1, ref string text2, ref string text3, string projectPath, string projectDirectory, CodeIDECSharpComponent component)
        {
            state = 29 + (((File.Exists(path8) ? 1 : 0) * 1));
        }

        /// <summary>
        /// GetBaseDefinition walks an override back to the method that first declared it. The
        /// result is true for methods declared on CodeIDEScriptBase and for overrides of its
        /// virtual members in a derived class. It is false for methods a derived class introduces
        /// on its own.
        /// </summary>
        private static bool MinSizeWindowsSubAuthority(ref int state, ref int exitState, ref int loopState, ref System.Reflection.MethodInfo method, Type anchorType, string codeHash)
        {
            bool isScriptMember = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            exitState = 0;
            return isScriptMember;
        }

        /// <summary>
        /// Advances the index for a second walk over lines. While index stays below lines.Length,
        /// control goes to 361 - 7 = 354 to handle the next line; otherwise it goes to 361. With
        /// two lines, index 0 becomes 1 and loops, and index 1 becomes 2 and exits.
        /// </summary>
        private static void AtIdrefsISoapMessage(ref int state, ref int exitState, ref int loopState, System.Exception error, ref string message, ref System.Exception info, ref object result, ref bool succeeded, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> details, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> pendingDetails, ref string className, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail currentDetail, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count, ref System.Collections.Generic.List<string> expandedCodes, ref System.Collections.Generic.List<string> codes, ref string[] lines, ref int index, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string, string)> descriptorEnumerator, ref (string, string) descriptor, ref string text18, ref System.Exception insertError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> errors, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception compileError, CodeIDECSharpComponent component)
        {
            int nextIndex = (index + 1);
            index = nextIndex;
            state = 361 + (((index < lines.Length) ? 1 : 0) * -7);
        }

        /// <summary>
        /// Guards the key/value walk. A non-null pairEnumerator leads to step 116 and a null one to
        /// step 117, so MoveNext is never reached through a null enumerator on this path.
        /// </summary>
        private static System.Collections.Generic.List<string> GetEnumValuesCharSetMask(ref int state, ref int exitState, ref int loopState, System.Exception error, ref System.Collections.Generic.List<string> results, ref object result, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<(string, string)> descriptorEnumerator, ref (string, string) descriptor, ref string descriptorText, ref System.Exception saveError, string projectPath, CodeIDECSharpComponent component)
        {
            state = 116 + (((pairEnumerator != null ? 0 : 1)) * 1);
            return null;
        }

        /// <summary>
        /// Reads the file location of the assembly that defines CodeIDEScriptBase into the shared
        /// assemblyPath.
        /// </summary>
        private static void FileSystemInfoResultHandlergetMaxSupportedDateTime(ref int state, ref int exitState, ref int loopState, System.Exception fileError, ref string text1, ref object result, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string assemblyPath, ref string value, ref string text4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            var location = typeof(GhostWriter.CodeIDEScriptBase).Assembly.Location;
            assemblyPath = location;
            // The branch matches HandleToInfoSavePolicy: a non-null path leads to step 78 and a
            // null one to step 81.
            state = 78 + (((assemblyPath != null ? 0 : 1)) * 3);
        }

        /// <summary>
        /// Branches on one boolean flag of the component: true leads to step 56 and false to step
        /// 55.
        /// </summary>
        private static void tdescAliasgetSource(ref int state, ref int exitState, ref int loopState, ref object result, CodeIDECSharpComponent component)
        {
            state = 55 + (((component.getUniversalSortableDateTimePatterngetLargestWindowWidth ? 1 : 0) * 1));
        }

        /// <summary>
        /// Advances the detail enumerator. If MoveNext returns true, control goes to 307 - 2 = 305,
        /// where the current detail is used; if false, the loop ends at 307. The ref parameter
        /// keeps the struct enumerator's position between calls, whereas a by-value copy would lose
        /// each advance.
        /// </summary>
        private static void UpgradeToWriterLockValueClassMarshaler(ref int state, ref int exitState, ref int loopState, System.Exception error, ref string message, ref System.Exception info, ref object result, ref bool succeeded, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> details, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> pendingDetails, ref string className, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail currentDetail, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count, ref System.Collections.Generic.List<string> expandedCodes, ref System.Collections.Generic.List<string> codes, ref string[] lines, ref int index, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string, string)> descriptorEnumerator, ref (string, string) descriptor, ref string text18, ref System.Exception insertError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> errors, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception compileError, CodeIDECSharpComponent component)
        {
            state = 307 + (((detailEnumerator.MoveNext() ? 1 : 0) * -2));
        }

        /// <summary>
        /// Uses the same index advance and branch as RSACspObjectCollectFromServerContext, but does
        /// not add the line to stringParts. The line at the old index is therefore passed over
        /// without being collected.
        /// </summary>
        private static string ComEventsInfoChars(ref int state, ref int exitState, ref int loopState, System.Exception error, ref CodeIDECSharpComponent.RemoteOnlyEventInfo eventInfo, ref object result, ref string blockSource, ref System.Collections.Generic.HashSet<string> seenClasses, ref System.Collections.Generic.List<string> parts, ref System.Collections.Generic.List<string>.Enumerator partEnumerator, ref System.Collections.Generic.List<string> typeParameters, ref System.Collections.Generic.List<string> args, ref string[] lines, ref int index, ref string text1, ref string text2, ref System.Collections.Generic.List<string>.Enumerator stringEnumerator, ref string text3, ref System.Collections.Generic.List<string> visitedForString, ref System.Collections.Generic.List<string> stringParts, ref string line, ref string text4, ref string current, ref System.Collections.Generic.List<string> blockSourceParts, string code)
        {
            int nextIndex = (index + 1);
            index = nextIndex;
            state = 287 + (((index < lines.Length) ? 1 : 0) * -6);
            return null;
        }

        /// <summary>
        /// Performs the same test as MinSizeWindowsSubAuthority and returns true when the method's
        /// base definition is declared on CodeIDEScriptBase.
        /// </summary>
        private static bool PersonalEtwSession(ref int state, ref int exitState, ref int loopState, ref System.Reflection.MethodInfo method, Type anchorType, string codeHash)
        {
            bool isScriptMember = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            exitState = 0;
            return isScriptMember;
        }

        /// <summary>
        /// Checks the string enumerator before its loop starts: non-null leads to step 374 and null
        /// to step 375.
        /// </summary>
        private static void ListToBindableVectorAdaptergetCharUnknownHigh(ref int state, ref int exitState, ref int loopState, System.Exception error, ref string message, ref System.Exception info, ref object result, ref bool succeeded, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> details, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> pendingDetails, ref string className, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator detailEnumerator, ref FaultCodeMachineName.viewgetDetail detail, ref FaultCodeMachineName.viewgetDetail currentDetail, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count, ref System.Collections.Generic.List<string> expandedCodes, ref System.Collections.Generic.List<string> codes, ref string[] lines, ref int index, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string, string)> descriptorEnumerator, ref (string, string) descriptor, ref string text18, ref System.Exception insertError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> errors, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception compileError, CodeIDECSharpComponent component)
        {
            state = 374 + (((stringEnumerator != null ? 0 : 1)) * 1);
        }

        /// <summary>
        /// Answers false for every method without inspecting it, and sets exitState 0 like the
        /// other method tests with this parameter list.
        /// </summary>
        private static bool LdelemaCalendar(ref int state, ref int exitState, ref int loopState, ref System.Reflection.MethodInfo method, Type anchorType, string codeHash)
        {
            exitState = 0;
            return false;
        }

        /// <summary>
        /// Jumps unconditionally to step 77 and leaves every shared variable unchanged.
        /// </summary>
        private static void getMessagecontinuation(ref int state, ref int exitState, ref int loopState, System.Exception fileError, ref string text1, ref object result, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string assemblyPath, ref string value, ref string text4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = 77;
        }

        /// <summary>
        /// The node enumerator is typed as non-generic IEnumerator, which does not extend
        /// IDisposable. The as-cast therefore finds out whether this particular enumerator needs
        /// disposing, the same check foreach performs.
        /// </summary>
        private static void GetAssemblyNamegetSandboxInterop(ref int state, ref int exitState, ref int loopState, System.Exception error, ref object result, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode rootNode, ref string text5, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode childNode, ref System.IDisposable disposable, ref System.Xml.XmlElement element1, ref System.Xml.XmlAttribute attribute2, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text6, ref System.Exception saveError, CodeIDECSharpComponent component)
        {
            disposable = nodeEnumerator as System.IDisposable;
            // A disposable enumerator leads to step 477 and a non-disposable one to step 478.
            state = 477 + (((disposable != null ? 0 : 1)) * 1);
        }

        /// <summary>
        /// Disposes the enumerator found in GetAssemblyNamegetSandboxInterop and leaves with exit
        /// code 4. It depends on that step having sent control here only when disposable is
        /// non-null.
        /// </summary>
        private static void LeaseWindowClassSection(ref int state, ref int exitState, ref int loopState, System.Exception error, ref object result, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode rootNode, ref string text5, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode childNode, ref System.IDisposable disposable, ref System.Xml.XmlElement element1, ref System.Xml.XmlAttribute attribute2, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text6, ref System.Exception saveError, CodeIDECSharpComponent component)
        {
            disposable.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Starts a walk over (string, string) descriptors taken from the shared XDocument through
        /// a static helper. Only the enumerator is kept, in the shared ref variable, so later steps
        /// can advance it; SoapFaultgetCallingConvention disposes a descriptor enumerator with exit
        /// code 3.
        /// </summary>
        private static System.Collections.Generic.List<string> ExpirationMetadataSectionEntry(ref int state, ref int exitState, ref int loopState, System.Exception error, ref System.Collections.Generic.List<string> results, ref object result, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<(string, string)> descriptorEnumerator, ref (string, string) descriptor, ref string descriptorText, ref System.Exception saveError, string projectPath, CodeIDECSharpComponent component)
        {
            var descriptors = FaultCodeMachineName.GetHashFromFileWRead.IgnorePortablePDBsInStackTracesImportParameters(document);
            var enumerator = descriptors.GetEnumerator();
            descriptorEnumerator = enumerator;
            // Control moves to step 119 without calling MoveNext, so the first advance happens in
            // a later step.
            state = 119;
            return null;
        }

        /// <summary>
        /// Returns whatever isValid holds at this point and sets exitState 0. getIsAuthenticatedOr
        /// is one step that sets the flag to true through the same ref parameter.
        /// </summary>
        private static bool VerifySignatureGenericAll(ref int state, ref int exitState, ref int loopState, System.Exception error, ref string text1, ref string text2, ref string text3, ref bool isValid, ref string text4, ref object result, CodeIDECSharpComponent component, string projectPath)
        {
            bool valid = isValid;
            exitState = 0;
            return valid;
        }
    }

}
