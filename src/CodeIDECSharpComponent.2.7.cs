/*
 * Static step routines for CodeIDECSharpComponent, each doing one small piece of work on locals
 * passed in by ref, so consecutive steps of one routine read and write the same variables. A step
 * ends either by writing a step number into next, or by writing action, sometimes with target. It
 * may return a value such as the icon, the Read result or the result string, but most steps return
 * default. Branches are encoded as next = flag * step + base, where flag is 0 or 1 from a test, so
 * each test picks between two fixed step numbers. Steps with identical parameter lists share one
 * set of locals: Roslyn diagnostics, key/value entries, List enumerators over sources,
 * IGH_DataAccess exchange, project XML, running a C# script, and a group holding template and
 * project paths.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Eto.Drawing;
using Rhino.Geometry;
using GH_IO.Serialization;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using System.Collections;
using Rhino.Runtime;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Keeps only the diagnostics whose severity is Error, stores that list in the shared
        /// errors slot and branches on whether it is empty. The returned string is always null, so
        /// the real outputs are the errors list and the next step number.
        /// </summary>
        private static string FilterErrorDiagnostics(ref int next, ref int action, ref int target, ref List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object scratch, ref string result, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
        {
            // Where is lazy; ToList fixes the filtered set at this moment and gives the List type
            // the errors slot needs, so later reads of errors do not re-run the filter over
            // diagnostics.
            List<Microsoft.CodeAnalysis.Diagnostic> errorList = diagnostics.Where<Microsoft.CodeAnalysis.Diagnostic>(delegate(Microsoft.CodeAnalysis.Diagnostic diagnostic)
            {
                return diagnostic.Severity == DiagnosticSeverity.Error;
            }).ToList<Microsoft.CodeAnalysis.Diagnostic>();
            errors = errorList;
            int hasErrors;
            if (errors.Count == 0)
            {
                hasErrors = 0;
            }
            else
            {
                hasErrors = 1;
            }
            // Worked values: an empty error list gives 0*1+254 = 254, and one or more errors give
            // 1*1+254 = 255.
            next = hasErrors * 1 + 254;
            string none = default(string);
            return none;
        }

        /// <summary>
        /// Branch test after an entry lookup. It looks only at whether resolved was filled in and
        /// ignores every other argument, including the component.
        /// </summary>
        private static void CheckValueResolved(ref int next, ref int action, ref int target, Exception exception, ref string text, ref object scratch, ref string folder, ref string fileName, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string value, ref string resolved, ref string version, ref string output, CodeIDECSharpComponent component)
        {
            int isMissing;
            if (resolved != null)
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }
            // A non-null resolved gives 0*3+78 = 78, and null gives 1*3+78 = 81, so the two
            // outcomes are three step numbers apart.
            next = isMissing * 3 + 78;
        }

        /// <summary>
        /// Loop body of a walk over sources. It records the enumerator's current item in item and
        /// in the seen set, then advances the enumerator to choose between continuing and leaving.
        /// The returned string is always null.
        /// </summary>
        private static string AddCurrentToSet(ref int next, ref int action, ref int target, Exception exception, ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> sources, ref List<string>.Enumerator sourceEnumerator, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int index, ref string result, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> body, ref List<string> header, ref string joined, ref string trimmed, ref string item, ref List<string> output, string code)
        {
            // The enumerator is a struct passed by ref, so Current and the MoveNext below act on
            // the shared instance; a local copy would advance without changing the routine's
            // position.
            string currentItem = sourceEnumerator.Current;
            item = currentItem;
            // HashSet.Add changes nothing for a string already present, so repeated entries in
            // sources collapse to one entry in seen.
            seen.Add(item);
            // MoveNext true gives 1*-2+291 = 289, and false gives 291. The negative multiplier
            // places the continue branch below the base step.
            next = (sourceEnumerator.MoveNext() ? 1 : 0) * -2 + 291;
            string none = default(string);
            return none;
        }

        /// <summary>
        /// Returns the icon bitmap from the project resources and sets action to 0, with no
        /// branching.
        /// </summary>
        private static System.Drawing.Bitmap GetIconBitmap(ref int next, ref int action, ref int target)
        {
            System.Drawing.Bitmap icon = GhostWriter.Properties.Resources.CsCartoon2;
            action = 0;
            return icon;
        }

        /// <summary>
        /// Branch test on whether component.NativeStackRegisterCustomFormatClass is null or empty.
        /// The data-access, parameter and reflection arguments are not read here.
        /// </summary>
        private static void CheckSourceEmpty(ref int next, ref int action, ref int target, Exception exception, ref object scratch, ref object[] arguments, ref object[] values, ref int index, ref int counter, ref object instance, ref Type instanceType, ref object data, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object output, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int isEmpty;
            if (string.IsNullOrEmpty(component.NativeStackRegisterCustomFormatClass))
            {
                isEmpty = 1;
            }
            else
            {
                isEmpty = 0;
            }
            // A null or empty string gives 1*1+203 = 204, and any other string gives 203.
            next = isEmpty * 1 + 203;
        }

        /// <summary>
        /// Branch test on the shared filePath. File.Exists returns false rather than throwing for a
        /// null, empty or malformed path, so such values take the missing branch.
        /// </summary>
        private static List<string> CheckPackageFileExists(ref int next, ref int action, ref int target, Exception exception, ref List<string> result, ref object scratch, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string filePath, ref string content, ref IEnumerator<ValueTuple<string, string>> items, ref ValueTuple<string, string> item, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            int isMissing;
            if (File.Exists(filePath))
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }
            // An existing file gives 109, and a missing one gives 1*3+109 = 112. The returned list
            // is always null.
            next = isMissing * 3 + 109;
            List<string> none = default(List<string>);
            return none;
        }

        /// <summary>
        /// Same advance as the tail of AddCurrentToSet, but it does not record the current item, so
        /// it can fetch the first or next source. It relies on sourceEnumerator being passed by
        /// ref.
        /// </summary>
        private static string MoveToNextSource(ref int next, ref int action, ref int target, Exception exception, ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> sources, ref List<string>.Enumerator sourceEnumerator, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int index, ref string result, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> body, ref List<string> header, ref string joined, ref string trimmed, ref string item, ref List<string> output, string code)
        {
            // On an empty list the first MoveNext returns false, so control goes straight to 291.
            next = (sourceEnumerator.MoveNext() ? 1 : 0) * -2 + 291;
            string none = default(string);
            return none;
        }

        /// <summary>
        /// Writes action 4 with target 129 and leaves next untouched. The return value is always
        /// null.
        /// </summary>
        private static List<string> LeavePackageScan(ref int next, ref int action, ref int target, Exception exception, ref List<string> result, ref object scratch, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string filePath, ref string content, ref IEnumerator<ValueTuple<string, string>> items, ref ValueTuple<string, string> item, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            action = 4;
            target = 129;
            List<string> none = default(List<string>);
            return none;
        }

        /// <summary>
        /// Branch test on component.LdlocWasUsed. Neither script nor the preview args are read, and
        /// the bool return is always false.
        /// </summary>
        private static bool CheckPreviewState(ref int next, ref int action, ref int target, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // True gives 1*1+229 = 230, and false gives 229.
            next = (component.LdlocWasUsed ? 1 : 0) * 1 + 229;
            bool none = default(bool);
            return none;
        }

        /// <summary>
        /// Stores the script folder and the .csproj path in the shared slots, then checks whether
        /// the already-loaded content mentions that folder.
        /// </summary>
        private static void ResolveProjectPaths(ref int next, ref int action, ref int target, Exception exception, ref object scratch, ref string scriptPath, ref string content, ref string folderPath, ref string projectPath, ref XmlDocument document, ref XmlNode root, ref string namespaceUri, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute include, ref XmlElement hintPath, ref XmlElement reference, ref string referencePath, ref Exception error, CodeIDECSharpComponent component)
        {
            // The returned script path is not kept; folderPath and projectPath are the only values
            // this step stores.
            component.GetScriptFilePath();
            string folder = component.GetScriptFolderPath();
            folderPath = folder;
            string project = component.GetCsprojFilePath();
            projectPath = project;
            int isMissing;
            // content and folderPath must be non-null here, since Contains is called on one with
            // the other. String.Contains compares ordinally, so a folder path that differs only in
            // letter case counts as absent.
            if (content.Contains(folderPath))
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }
            // A folder found in content gives 464, and one not found gives 465.
            next = isMissing * 1 + 464;
        }

        /// <summary>
        /// Delegates deserialisation to the base class's Read through the helper and returns its success flag with action 0.
        /// </summary>
        private static bool ReadBase(ref int next, ref int action, ref int target, Exception exception, ref object scratch, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref bool success, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // A static method cannot use base, so the call goes through the instance helper
            // ReadThroughBase on the given component.
            bool flag = component.ReadThroughBase(reader);
            action = 0;
            return flag;
        }

        /// <summary>
        /// Calls the base class Read directly, so any Read override declared in this class is
        /// skipped on this path.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Handler step for a failed run. It copies the caught exception into the shared error slot
        /// and reports its Message as an error-level runtime message on the component.
        /// </summary>
        private static void ReportRunError(ref int next, ref int action, ref int target, Exception exception, ref object scratch, ref object[] arguments, ref object[] values, ref int index, ref int counter, ref object instance, ref Type instanceType, ref object data, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object output, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            Exception caught = exception;
            error = caught;
            // Message is read right after the copy, so exception must be non-null here or this
            // line throws.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
            // Writes action 5 with target 222 instead of setting next.
            action = 5;
            target = 222;
        }

        /// <summary>
        /// Writes only action 4 and target 387 and reads none of its many arguments.
        /// </summary>
        private static void LeaveSetupScope(ref int next, ref int action, ref int target, Exception exception, ref string text, ref Exception setupError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> oldParameters, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string parameterName, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator parameterEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference parameter, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference existing, ref string typeName, ref int position, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessName, ref string defaultValue, ref int parameterIndex, ref GH_ParamAccess access, ref string label, ref int inputCount, ref string outputName, ref int outputCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string reference, ref string directive, ref string packageName, ref ValueTuple<int, int> range, ref string packageVersion, ref string packageId, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string assemblyPath, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageFolder, ref Exception loadError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            action = 4;
            target = 387;
        }

        /// <summary>
        /// Releases the shared source enumerator and sets action 3, leaving next unchanged. The
        /// returned string is always null.
        /// </summary>
        private static string DisposeSourceEnumerator(ref int next, ref int action, ref int target, Exception exception, ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> sources, ref List<string>.Enumerator sourceEnumerator, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int index, ref string result, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> body, ref List<string> header, ref string joined, ref string trimmed, ref string item, ref List<string> output, string code)
        {
            sourceEnumerator.Dispose();
            action = 3;
            string none = default(string);
            return none;
        }

        /// <summary>
        /// Sets action to 0 and nothing else. The entry enumerator and the resolved value stay as
        /// they are.
        /// </summary>
        private static void ExitEntryLookup(ref int next, ref int action, ref int target, Exception exception, ref string text, ref object scratch, ref string folder, ref string fileName, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string value, ref string resolved, ref string version, ref string output, CodeIDECSharpComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Branch test on whether the shared references list already holds reference. List.Contains
        /// uses string equality, which is ordinal and case-sensitive.
        /// </summary>
        private static void CheckReferenceListed(ref int next, ref int action, ref int target, Exception exception, ref string text, ref Exception setupError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> oldParameters, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string parameterName, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator parameterEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference parameter, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference existing, ref string typeName, ref int position, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessName, ref string defaultValue, ref int parameterIndex, ref GH_ParamAccess access, ref string label, ref int inputCount, ref string outputName, ref int outputCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string reference, ref string directive, ref string packageName, ref ValueTuple<int, int> range, ref string packageVersion, ref string packageId, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string assemblyPath, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageFolder, ref Exception loadError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // Already listed gives 1*1+357 = 358, and not listed gives 357.
            next = (references.Contains(reference) ? 1 : 0) * 1 + 357;
        }

        /// <summary>
        /// Runs the prepared script, stores its return value on the component and branches on
        /// whether that value is null. The bool result is always false.
        /// </summary>
        private static bool RunScript(ref int next, ref int action, ref int target, Exception exception, ref object scratch, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref bool success, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            Microsoft.CodeAnalysis.Scripting.Script<object> current = script;
            // A default CancellationToken can never be cancelled, so this run cannot be stopped
            // through the token.
            token = default(CancellationToken);
            // Result blocks the calling thread until the script task completes. A failure inside
            // the task surfaces here wrapped in an AggregateException, not as the script's own
            // exception type.
            ScriptState<object> runState = current.RunAsync(null, null, token).Result;
            state = runState;
            // The value is kept on the component so it outlives this step. A script that yields no
            // value leaves ReturnValue null and takes the null branch.
            component.PolicyExceptionEncryptValue = state.ReturnValue;
            int isNull;
            if (component.PolicyExceptionEncryptValue != null)
            {
                isNull = 0;
            }
            else
            {
                isNull = 1;
            }
            // A non-null value gives 409, and null gives 1*2+409 = 411.
            next = isNull * 2 + 409;
            bool none = default(bool);
            return none;
        }

        /// <summary>
        /// Releases the shared line enumerator and sets action 3, the same pattern as
        /// DisposeSourceEnumerator applied to the inner walk.
        /// </summary>
        private static string DisposeLineEnumerator(ref int next, ref int action, ref int target, Exception exception, ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> sources, ref List<string>.Enumerator sourceEnumerator, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int index, ref string result, ref string line, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> body, ref List<string> header, ref string joined, ref string trimmed, ref string item, ref List<string> output, string code)
        {
            lineEnumerator.Dispose();
            action = 3;
            string none = default(string);
            return none;
        }

        /// <summary>
        /// Appends referencePath to component.MbcsStringPrivateBinPath and moves unconditionally to
        /// 371. The list accepts duplicates, so any duplicate filtering has to happen in earlier
        /// steps.
        /// </summary>
        private static void AddReferencePath(ref int next, ref int action, ref int target, Exception exception, ref string text, ref Exception setupError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> oldParameters, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string parameterName, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator parameterEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference parameter, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference existing, ref string typeName, ref int position, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessName, ref string defaultValue, ref int parameterIndex, ref GH_ParamAccess access, ref string label, ref int inputCount, ref string outputName, ref int outputCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string reference, ref string directive, ref string packageName, ref ValueTuple<int, int> range, ref string packageVersion, ref string packageId, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string assemblyPath, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageFolder, ref Exception loadError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            component.MbcsStringPrivateBinPath.Add(referencePath);
            next = 371;
        }

        /// <summary>
        /// Normalises an entered path and checks whether the result names an existing file.
        /// </summary>
        private static void CheckCleanPathExists(ref int next, ref int action, ref int target, Exception exception, ref object scratch, ref string input, ref string path, ref string extension, ref string fileName, ref Exception error, CodeIDECSharpComponent component)
        {
            // input must be non-null. Trim removes leading and trailing whitespace only, so spaces
            // inside the path survive.
            string trimmed = input.Trim();
            path = trimmed;
            string source = path;
            char[] quoteChars = new char[1];
            object buffer = quoteChars;
            // scratch and quoteChars refer to the same array, so the write through the cast below
            // fills quoteChars.
            scratch = buffer;
            ((char[])scratch)[0] = unchecked((char)(147u ^ 177u));
            // The single character is computed from two constants. Every occurrence of it is
            // removed from anywhere in the path, not only at the ends.
            string quote = new string(quoteChars);
            char[] emptyChars = new char[0];
            buffer = emptyChars;
            scratch = buffer;
            // Replacing with a string built from a zero-length array deletes each match.
            trimmed = source.Replace(quote, new string(emptyChars));
            path = trimmed;
            // An existing file gives 1*1+437 = 438, and anything else gives 437. File.Exists
            // yields false for an empty or invalid path rather than throwing.
            next = (File.Exists(path) ? 1 : 0) * 1 + 437;
        }

        /// <summary>
        /// Loop body for a walk over key/value entries. It takes the current entry, copies its
        /// Value into the shared value slot and tests it against a two-character prefix.
        /// </summary>
        private static void CheckEntryPrefix(ref int next, ref int action, ref int target, Exception exception, ref string text, ref object scratch, ref string folder, ref string fileName, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string value, ref string resolved, ref string version, ref string output, CodeIDECSharpComponent component)
        {
            KeyValuePair<string, string> currentEntry = entries.Current;
            entry = currentEntry;
            string entryValue = entry.Value;
            value = entryValue;
            string candidate = value;
            // Both characters are written through scratch, which holds the same array as
            // prefixChars, before the prefix string is built from it.
            char[] prefixChars = new char[2];
            object buffer = prefixChars;
            scratch = buffer;
            ((char[])scratch)[0] = unchecked((char)(165u ^ 139u));
            ((char[])scratch)[1] = unchecked((char)(147u ^ 189u));
            int noMatch;
            // A null entry value would throw here, since StartsWith is called on candidate.
            if (candidate.StartsWith(new string(prefixChars)))
            {
                noMatch = 0;
            }
            else
            {
                noMatch = 1;
            }
            // A value with the prefix gives 63, and one without gives 1*1+63 = 64.
            next = noMatch * 1 + 63;
        }

        /// <summary>
        /// Branch test on whether projectPath names an existing file. Every other argument is
        /// carried through untouched.
        /// </summary>
        private static void CheckProjectFileExists(ref int next, ref int action, ref int target, ref object scratch, ref string name, ref string nickName, ref string category, ref string subCategory, ref string folder, ref string scriptPath, ref string projectFolder, ref string projectPath, ref string template, ref string code, ref string header, ref string body, ref string footer, ref string className, ref string namespaceName, ref string usings, ref string references, ref string framework, ref string outputType, ref string assemblyName, ref string rootNamespace, ref string version, ref Guid guid, ref string guidText, ref string projectText, ref string scriptText, ref string tempPath, string source, string title, CodeIDECSharpComponent component)
        {
            // An existing project file gives 30, and a missing one gives 29.
            next = (File.Exists(projectPath) ? 1 : 0) * 1 + 29;
        }

        /// <summary>
        /// Writes only action 4 and target 479.
        /// </summary>
        private static void LeaveProjectWriteScope(ref int next, ref int action, ref int target, Exception exception, ref object scratch, ref string scriptPath, ref string content, ref string folderPath, ref string projectPath, ref XmlDocument document, ref XmlNode root, ref string namespaceUri, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute include, ref XmlElement hintPath, ref XmlElement reference, ref string referencePath, ref Exception error, CodeIDECSharpComponent component)
        {
            action = 4;
            target = 479;
        }

        /// <summary>
        /// Loop condition for walking the parameter list by index.
        /// </summary>
        private static void CheckParameterIndex(ref int next, ref int action, ref int target, Exception exception, ref string text, ref Exception setupError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> oldParameters, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string parameterName, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator parameterEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference parameter, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference existing, ref string typeName, ref int position, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessName, ref string defaultValue, ref int parameterIndex, ref GH_ParamAccess access, ref string label, ref int inputCount, ref string outputName, ref int outputCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string reference, ref string directive, ref string packageName, ref ValueTuple<int, int> range, ref string packageVersion, ref string packageId, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string assemblyPath, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageFolder, ref Exception loadError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // While parameterIndex is below parameters.Count the result is 342-7 = 335. Once it
            // reaches the count it is 342, which also happens on the first test for an empty list.
            next = (parameterIndex < parameters.Count ? 1 : 0) * -7 + 342;
        }

        /// <summary>
        /// Sets action to 0 and nothing else.
        /// </summary>
        private static void ExitSetup(ref int next, ref int action, ref int target, Exception exception, ref string text, ref Exception setupError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> oldParameters, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string parameterName, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator parameterEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference parameter, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference existing, ref string typeName, ref int position, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessName, ref string defaultValue, ref int parameterIndex, ref GH_ParamAccess access, ref string label, ref int inputCount, ref string outputName, ref int outputCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string reference, ref string directive, ref string packageName, ref ValueTuple<int, int> range, ref string packageVersion, ref string packageId, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string assemblyPath, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageFolder, ref Exception loadError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Returns whatever the shared result slot holds and sets action 0. The value is null if no
        /// earlier step assigned it.
        /// </summary>
        private static string ReturnResult(ref int next, ref int action, ref int target, ref List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object scratch, ref string result, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
        {
            string value = result;
            action = 0;
            return value;
        }

        /// <summary>
        /// Advances two counters together and keeps looping while index is below the count of
        /// component.getDirectorySectionDangerousGetHandle.
        /// </summary>
        private static void AdvanceParameterIndex(ref int next, ref int action, ref int target, Exception exception, ref object scratch, ref object[] arguments, ref object[] values, ref int index, ref int counter, ref object instance, ref Type instanceType, ref object data, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object output, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // counter and index are bumped by the same amount, so the gap between them stays at
            // whatever it was when the loop began.
            int nextCounter = counter + 1;
            counter = nextCounter;
            int nextIndex = index + 1;
            index = nextIndex;
            // Example with a count of 3: index moving from 1 to 2 gives 2 < 3, so 201-12 = 189;
            // moving from 2 to 3 gives 201. The count is reread on every pass, so changes to that
            // list during the loop change its length.
            next = (index < component.getDirectorySectionDangerousGetHandle.Count ? 1 : 0) * -12 + 201;
        }

        /// <summary>
        /// Unconditional jump to step 474.
        /// </summary>
        private static void GoToProjectSaved(ref int next, ref int action, ref int target, Exception exception, ref object scratch, ref string scriptPath, ref string content, ref string folderPath, ref string projectPath, ref XmlDocument document, ref XmlNode root, ref string namespaceUri, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute include, ref XmlElement hintPath, ref XmlElement reference, ref string referencePath, ref Exception error, CodeIDECSharpComponent component)
        {
            next = 474;
        }

        /// <summary>
        /// Checks whether the shared method was declared by a type other than CodeIDEScriptBase.
        /// Neither type nor methodName is read, and the bool return is always false.
        /// </summary>
        private static bool CheckMethodOverridden(ref int next, ref int action, ref int target, ref MethodInfo method, Type type, string methodName)
        {
            int isBase;
            // A method inherited unchanged from CodeIDEScriptBase reports that class as
            // DeclaringType, while an override in a derived type reports the derived type. A null
            // method would throw here.
            if (method.DeclaringType != typeof(CodeIDEScriptBase))
            {
                isBase = 0;
            }
            else
            {
                isBase = 1;
            }
            // Declared elsewhere gives 246, and declared on CodeIDEScriptBase gives 1*1+246 = 247.
            next = isBase * 1 + 246;
            bool none = default(bool);
            return none;
        }

        /// <summary>
        /// Branch test on whether component.TypeCodeNotInitialized is null or empty. None of the
        /// template or path slots are read.
        /// </summary>
        private static void CheckTemplateEmpty(ref int next, ref int action, ref int target, ref object scratch, ref string name, ref string nickName, ref string category, ref string subCategory, ref string folder, ref string scriptPath, ref string projectFolder, ref string projectPath, ref string template, ref string code, ref string header, ref string body, ref string footer, ref string className, ref string namespaceName, ref string usings, ref string references, ref string framework, ref string outputType, ref string assemblyName, ref string rootNamespace, ref string version, ref Guid guid, ref string guidText, ref string projectText, ref string scriptText, ref string tempPath, string source, string title, CodeIDECSharpComponent component)
        {
            // A null or empty value gives 1*2+26 = 28, and any other text gives 26.
            next = (string.IsNullOrEmpty(component.TypeCodeNotInitialized) ? 1 : 0) * 2 + 26;
        }
    }
}
