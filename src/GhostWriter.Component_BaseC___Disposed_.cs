/*
 * Static step methods of a Grasshopper scripting component. They cover script source lines, input
 * and output parameters, package and project references, and saving and loading through the base
 * class. Every method gets the shared working variables of a longer routine by ref, does one small
 * action, and then writes a new value into state, mode or handler. Those three integers are how
 * control moves from one step to the next. Values a step stores in a ref variable, such as
 * enumerators, indices and collected lines, stay visible to the steps after it. Many of the steps
 * also read the component's IsCanceledMachine list, so they depend on that list being set and
 * stable while they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using static GhostWriter.getSHADateTimeOffsetMarshaler;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Records a successful match by setting found to true and moving to state 464. None of the
        /// other project and XML arguments are read or changed. They are passed in only because the
        /// related steps share this long signature.
        /// </summary>
        static void getRefusedSetTaskAwaiter(ref int state, ref int mode, ref int handler, Exception pending, ref object scratch, ref string projectPath, ref string targetName, ref string targetVersion, ref string projectText, ref XmlDocument document, ref XmlNode root, ref string xml, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode currentNode, ref IDisposable disposable, ref XmlElement itemGroup, ref XmlAttribute includeAttribute, ref XmlElement reference, ref XmlElement versionElement, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            // found lives in the shared ref variables, so later steps see this result without it
            // being returned.
            found = true;
            state = 464;
        }

        /// <summary>
        /// Puts the file path of the assembly that defines GH_ISerializable into referencePath and
        /// moves to state 91. The return value is always null. The list being built stays in the
        /// result ref, which this step does not touch.
        /// </summary>
        static List<string> getInformationalVersionContinueParsing(ref int state, ref int mode, ref int handler, Exception pending, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string referencePath, ref string referenceName, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Provider, string Item)> itemEnumerator, ref (string Provider, string Item) item, ref string itemPath, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // Assembly.Location is the full path of the loaded assembly file on disk, so it can be
            // added to a reference list as a path.
            string location = typeof(GH_ISerializable).Assembly.Location;
            referencePath = location;
            state = 91;
            return default(List<string>);
        }

        /// <summary>
        /// Ends the walk over packageEnumerator and sets mode to 5. After Dispose the enumerator
        /// must not be advanced again, so any step that runs later should not call MoveNext on it.
        /// The null return is a placeholder, the same as in the other list-returning steps.
        /// </summary>
        static List<string> CapsLockKeyValuePairs(ref int state, ref int mode, ref int handler, Exception pending, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string referencePath, ref string referenceName, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Provider, string Item)> itemEnumerator, ref (string Provider, string Item) item, ref string itemPath, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // Dispose is called directly on the ref variable. A null enumerator at this point
            // would throw NullReferenceException.
            packageEnumerator.Dispose();
            mode = 5;
            return default(List<string>);
        }

        /// <summary>
        /// Sets mode to 0 and nothing else. state, handler and all the parameter-related variables
        /// are left as they were.
        /// </summary>
        static void AsDateCleanUpNativeData(ref int state, ref int mode, ref int handler, ref List<UCOMIReflectMemberAccessMask> definitions, ref List<UCOMIReflectMemberAccessMask> outputDefinitions, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref IGH_Param parameter, ref object scratch, ref IGH_Param existingInput, ref int position, ref int outputIndex, ref Type outputType, ref IGH_Param outputParameter, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            mode = 0;
        }

        /// <summary>
        /// Moves to the next parameter definition in the shared definitions list and picks the next
        /// state from whether one is left. Example: with three definitions, raising definitionIndex
        /// from 1 to 2 gives 2 &lt; 3, so state 324. Raising it from 2 to 3 fails the test, so
        /// state 331.
        /// </summary>
        static void AddOvfIResourceTableMappingEntry(ref int state, ref int mode, ref int handler, Exception pending, ref string source, ref Exception compileError, ref object scratch, ref bool changed, ref List<UCOMIReflectMemberAccessMask> previousDefinitions, ref List<UCOMIReflectMemberAccessMask> definitions, ref string code, ref List<UCOMIReflectMemberAccessMask>.Enumerator definitionEnumerator, ref UCOMIReflectMemberAccessMask definition, ref UCOMIReflectMemberAccessMask previousDefinition, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int position, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text5, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text6, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text7, ref int count1, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int count2, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<(string Provider, string Item)> itemEnumerator, ref (string Provider, string Item) item, ref string text16, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            ++definitionIndex;
            // The index goes up before the bounds test, so the test always checks the index that
            // the next step will use.
            state = definitionIndex < definitions.Count ? 324 : 331;
        }

        /// <summary>
        /// Starts walking the candidates list by storing a fresh enumerator in lineEnumerator, then
        /// moves to state 277. The null return is a placeholder; output goes through the ref lists.
        /// </summary>
        static string CreateRangesdgetHijriAdjustment(ref int state, ref int mode, ref int handler, Exception pending, ref SetAllInternalMemberValueE context, ref object scratch, ref string source, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> candidates, ref List<string> remaining, ref string text1, ref string text2, ref string text3, ref List<string> result, string input)
        {
            // List<string>.Enumerator is a mutable struct. Keeping it in the ref variable lets
            // later steps advance this same instance, whereas a copy would restart or lose its
            // position. If candidates is null, this line throws.
            lineEnumerator = candidates.GetEnumerator();
            state = 277;
            return null;
        }

        /// <summary>
        /// Adds the current line to usingLines and moves to state 348. Lines are added in the order
        /// they arrive, so the order of the using lines in the source is kept.
        /// </summary>
        static void MatchAllVersionsgetDetail(ref int state, ref int mode, ref int handler, Exception pending, ref string source, ref Exception compileError, ref object scratch, ref bool changed, ref List<UCOMIReflectMemberAccessMask> previousDefinitions, ref List<UCOMIReflectMemberAccessMask> definitions, ref string code, ref List<UCOMIReflectMemberAccessMask>.Enumerator definitionEnumerator, ref UCOMIReflectMemberAccessMask definition, ref UCOMIReflectMemberAccessMask previousDefinition, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int position, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text5, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text6, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text7, ref int count1, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int count2, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<(string Provider, string Item)> itemEnumerator, ref (string Provider, string Item) item, ref string text16, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            usingLines.Add(line);
            state = 348;
        }

        /// <summary>
        /// Chooses state 175 or 184 from whether definitionIndex is still inside
        /// component.IsCanceledMachine. This bound comes from the component's list, not from the
        /// definitions ref, so the two lists must agree for indexing to stay in range.
        /// </summary>
        static void ResourceReaderPreserveSig(ref int state, ref int mode, ref int handler, ref List<UCOMIReflectMemberAccessMask> definitions, ref List<UCOMIReflectMemberAccessMask> outputDefinitions, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref IGH_Param parameter, ref object scratch, ref IGH_Param existingInput, ref int position, ref int outputIndex, ref Type outputType, ref IGH_Param outputParameter, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            state = definitionIndex < component.IsCanceledMachine.Count ? 175 : 184;
        }

        /// <summary>
        /// Gets ready to move values between the data access object and a script instance. It
        /// splits the component's definitions with two cached predicates, sizes one value array for
        /// each group and resets both indices to zero. It then moves to state 214.
        /// </summary>
        static void FloorDevPathValue(ref int state, ref int mode, ref int handler, Exception pending, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type scriptType, ref object value, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo getMethod, ref object target, ref Type valueType, ref object result, ref MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref List<UCOMIReflectMemberAccessMask> inputs, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // ??= creates the predicate delegate on the first call and keeps it in a static field,
            // so later calls reuse it. The filtered list is kept only as a local, and its count
            // sizes inputValues.
            List<UCOMIReflectMemberAccessMask> inputDefinitions = component.IsCanceledMachine.Where(CodeIDECSharpComponent.getLabelRights.ReadCharIMPDEFAULT ??= new Func<UCOMIReflectMemberAccessMask, bool>(CodeIDECSharpComponent.getLabelRights.getRootGetStandardSandbox.SetGlobalResourceContextDefaultCultureSetParameters)).ToList();
            // This filter uses the second cached predicate and needs only the count of matches.
            // Example: if three of five definitions match, outputValues gets length 3 and every
            // slot starts as null.
            object[] outputArray = new object[component.IsCanceledMachine.Where(CodeIDECSharpComponent.getLabelRights.InternalNameSpaceEAllowThousands ??= new Func<UCOMIReflectMemberAccessMask, bool>(CodeIDECSharpComponent.getLabelRights.getRootGetStandardSandbox.AllDataLimitSize)).ToList().Count];
            outputValues = outputArray;
            object[] inputArray = new object[inputDefinitions.Count];
            inputValues = inputArray;
            // Both indices start at zero so the steps that follow can fill inputValues and
            // outputValues from their first slot upward.
            int firstInput = 0;
            inputIndex = firstInput;
            int firstOutput = 0;
            outputIndex = firstOutput;
            state = 214;
        }

        /// <summary>
        /// Sets mode to 4 and returns false, the default for bool. The real answer is kept in the
        /// result ref, which this step leaves as it is.
        /// </summary>
        static bool getSchemeFReverseBind(ref int state, ref int mode, ref int handler, Exception pending, ref string name, ref object scratch, ref HashSet<string> names, ref SafeLibraryHandlegetAssemblyQualifiedName library, ref IEnumerator<string> nameEnumerator, ref string current, ref string candidate, ref bool result, CodeIDECSharpComponent component)
        {
            mode = 4;
            return default(bool);
        }

        /// <summary>
        /// Clears three fields on the component by setting them to null, then moves to state 292.
        /// Any code that reads these fields afterwards must handle null until they are set again.
        /// </summary>
        static void IncreaseQuotaForApplicationReadLineAsyncInternald(ref int state, ref int mode, ref int handler, Exception pending, ref string source, ref Exception compileError, ref object scratch, ref bool changed, ref List<UCOMIReflectMemberAccessMask> previousDefinitions, ref List<UCOMIReflectMemberAccessMask> definitions, ref string code, ref List<UCOMIReflectMemberAccessMask>.Enumerator definitionEnumerator, ref UCOMIReflectMemberAccessMask definition, ref UCOMIReflectMemberAccessMask previousDefinition, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int position, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text5, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text6, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text7, ref int count1, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int count2, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<(string Provider, string Item)> itemEnumerator, ref (string Provider, string Item) item, ref string text16, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.LastCalledTypeAtIdref = null;
            component.ScavengeConfigurationFile = null;
            component.FormatSignatureEvidenceObject = null;
            state = 292;
        }

        /// <summary>
        /// Adds the current line to the usings list and moves to state 256. The return value is a
        /// placeholder null, and the collected lines stay in the shared ref lists.
        /// </summary>
        static string RegisterObjectParamMDCryptoServiceProvider(ref int state, ref int mode, ref int handler, Exception pending, ref SetAllInternalMemberValueE context, ref object scratch, ref string source, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> candidates, ref List<string> remaining, ref string text1, ref string text2, ref string text3, ref List<string> result, string input)
        {
            usings.Add(line);
            state = 256;
            return null;
        }

        /// <summary>
        /// Hands back the bool kept in the result ref and sets mode to 0. Other steps leave this
        /// value in the ref variable, and this step is the one that returns it to the method's
        /// caller.
        /// </summary>
        static bool AssemblyAttributesGoHereSToType(ref int state, ref int mode, ref int handler, Exception pending, ref string name, ref object scratch, ref HashSet<string> names, ref SafeLibraryHandlegetAssemblyQualifiedName library, ref IEnumerator<string> nameEnumerator, ref string current, ref string candidate, ref bool result, CodeIDECSharpComponent component)
        {
            // The value is copied before mode changes, so the returned bool is whatever result
            // held when this step was entered.
            bool value = result;
            mode = 0;
            return value;
        }

        /// <summary>
        /// Loads the component's saved state by passing reader to the base class through
        /// ReadThroughBase, sets mode to 0 and returns the base result unchanged. The script,
        /// compilation and options arguments are not used here.
        /// </summary>
        static bool FileGroupCollectFromClientContext(ref int state, ref int mode, ref int handler, Exception pending, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            bool read = component.ReadThroughBase(reader);
            mode = 0;
            return read;
        }

        /// <summary>
        /// base.Read can only be called from an instance member, so this wrapper lets the static
        /// step above reach the base class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Replaces the input parameter at inputIndex with a new instance of inputType. The new
        /// parameter takes the name, description, access and optional flag from the definition at
        /// definitionIndex. It is registered at the same index, so the order of inputs stays the
        /// same. Then the step moves to state 181.
        /// </summary>
        static void MinBinaryLengthDoNotDispose(ref int state, ref int mode, ref int handler, ref List<UCOMIReflectMemberAccessMask> definitions, ref List<UCOMIReflectMemberAccessMask> outputDefinitions, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref IGH_Param parameter, ref object scratch, ref IGH_Param existingInput, ref int position, ref int outputIndex, ref Type outputType, ref IGH_Param outputParameter, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // The old parameter is removed before the new one is added, so the slot at inputIndex
            // is free when the replacement is registered.
            component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
            // Activator.CreateInstance needs inputType to have a public parameterless constructor.
            // If the type does not implement IGH_Param, the cast throws InvalidCastException.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(inputType);
            parameter = created;
            parameter.Name = component.IsCanceledMachine[definitionIndex].Name;
            // NickName gets the same text as Name, so a renamed definition changes both labels.
            parameter.NickName = component.IsCanceledMachine[definitionIndex].Name;
            // A zero-length char array makes an empty string, so a null Description becomes ""
            // rather than staying null.
            parameter.Description = component.IsCanceledMachine[definitionIndex].Description ?? new string((char[])(scratch = new char[0]));
            parameter.Access = component.IsCanceledMachine[definitionIndex].Access;
            parameter.Optional = component.IsCanceledMachine[definitionIndex].IsOptional;
            component.Params.RegisterInputParam(parameter, inputIndex);
            state = 181;
        }

        /// <summary>
        /// Moves to state 66 when an installed version was found and to 69 when installedVersion is
        /// null. An empty string is not null, so it still takes state 66.
        /// </summary>
        static void LdsfldaFirstFullWeek(ref int state, ref int mode, ref int handler, Exception pending, ref string folder, ref object scratch, ref string packageName, ref string packageVersion, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageId, ref string installedVersion, ref string packagePath, ref string text, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = installedVersion != null ? 66 : 69;
        }

        /// <summary>
        /// Saves the component's state by passing writer to the base class, sets mode to 0 and
        /// returns the base result unchanged.
        /// </summary>
        static bool MessageSmugglerObjectAuditRule(ref int state, ref int mode, ref int handler, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            bool written = component.WriteThroughBase(writer);
            mode = 0;
            return written;
        }

        /// <summary>
        /// Like ReadThroughBase, this wrapper exists because a static method cannot use base.Write.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }

        /// <summary>
        /// Tests whether typeName is empty and picks state 29 if it is, or 28 if it is not. The
        /// zero-length char array is also kept in scratch.
        /// </summary>
        static void GrantedSetHasShutdownStarted(ref int state, ref int mode, ref int handler, ref object scratch, ref string part1, ref string part2, ref string part3, ref string part4, ref string part5, ref string part6, ref string part7, ref string part8, ref string part9, ref string part10, ref string part11, ref string part12, ref string part13, ref string part14, ref string part15, ref string typeName, ref string part17, ref string part18, ref string part19, ref string part20, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref Guid id, ref string text2, ref DefaultInterpolatedStringHandler builder2, ref string text3, ref string text4, ref string text5, ref string text6, string input, string name, CodeIDECSharpComponent component)
        {
            string current = typeName;
            char[] empty = new char[0];
            scratch = empty;
            // String == compares text, so "" gives 29. A null typeName is not equal to "", so null
            // goes to 28 along with any name that has characters.
            state = current == new string(empty) ? 29 : 28;
        }

        /// <summary>
        /// Compares the text inside the current XML node with targetName, ignoring letter case, and
        /// picks state 462 on a match or 463 otherwise. Example: "GH_IO" against "gh_io" matches
        /// and gives 462. Two null strings would also count as equal.
        /// </summary>
        static void ValueTypeFixupInfoAssignPrimaryToken(ref int state, ref int mode, ref int handler, Exception pending, ref object scratch, ref string projectPath, ref string targetName, ref string targetVersion, ref string projectText, ref XmlDocument document, ref XmlNode root, ref string xml, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode currentNode, ref IDisposable disposable, ref XmlElement itemGroup, ref XmlAttribute includeAttribute, ref XmlElement reference, ref XmlElement versionElement, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            state = string.Equals(currentNode.InnerText, targetName, StringComparison.OrdinalIgnoreCase) ? 462 : 463;
        }

        /// <summary>
        /// Sets mode to 4 and handler to 236 but leaves state as it is. Control therefore changes
        /// through these two values, not through the usual state number.
        /// </summary>
        static void TaskGetFileLineNumber(ref int state, ref int mode, ref int handler, Exception pending, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type scriptType, ref object value, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo getMethod, ref object target, ref Type valueType, ref object result, ref MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref List<UCOMIReflectMemberAccessMask> inputs, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            mode = 4;
            handler = 236;
        }

        /// <summary>
        /// Adds the current line to bodyLines, moves to the next line and picks state 343 if lines
        /// remain or 350 once the array is used up. Example: with five lines, going from index 4 to
        /// 5 fails 5 &lt; 5, so state 350.
        /// </summary>
        static void IgnoreSymbolStoreSequencePointsWellKnownSidType(ref int state, ref int mode, ref int handler, Exception pending, ref string source, ref Exception compileError, ref object scratch, ref bool changed, ref List<UCOMIReflectMemberAccessMask> previousDefinitions, ref List<UCOMIReflectMemberAccessMask> definitions, ref string code, ref List<UCOMIReflectMemberAccessMask>.Enumerator definitionEnumerator, ref UCOMIReflectMemberAccessMask definition, ref UCOMIReflectMemberAccessMask previousDefinition, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int position, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text5, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text6, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text7, ref int count1, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int count2, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<(string Provider, string Item)> itemEnumerator, ref (string Provider, string Item) item, ref string text16, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            bodyLines.Add(line);
            ++lineIndex;
            state = lineIndex < lines.Length ? 343 : 350;
        }

        /// <summary>
        /// Checks whether the component's SinkD string equals packageVersion and picks state 50 if
        /// it does, or 51 otherwise. The comparison is ordinal and case-sensitive, so "1.0" and
        /// "1.0.0" differ, while two nulls count as equal.
        /// </summary>
        static void CallerResolvedReferencesSqrt(ref int state, ref int mode, ref int handler, Exception pending, ref string folder, ref object scratch, ref string packageName, ref string packageVersion, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageId, ref string installedVersion, ref string packagePath, ref string text, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = component.SinkD == packageVersion ? 50 : 51;
        }

        /// <summary>
        /// Checks whether the component's definition list is missing and picks state 167 for null
        /// or 168 otherwise. Other steps here read its Count and use its indexer without checking,
        /// so they need this list to be set.
        /// </summary>
        static void ReadLinesGetArguments(ref int state, ref int mode, ref int handler, ref List<UCOMIReflectMemberAccessMask> definitions, ref List<UCOMIReflectMemberAccessMask> outputDefinitions, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref IGH_Param parameter, ref object scratch, ref IGH_Param existingInput, ref int position, ref int outputIndex, ref Type outputType, ref IGH_Param outputParameter, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            state = component.IsCanceledMachine == null ? 167 : 168;
        }

        /// <summary>
        /// Picks state 185 while outputIndex is below the full count of the component's
        /// definitions, otherwise 194. The bound is the whole list, not the filtered output group,
        /// so outputIndex takes every definition index in turn.
        /// </summary>
        static void MaxStackSizeCspParameters(ref int state, ref int mode, ref int handler, ref List<UCOMIReflectMemberAccessMask> definitions, ref List<UCOMIReflectMemberAccessMask> outputDefinitions, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref IGH_Param parameter, ref object scratch, ref IGH_Param existingInput, ref int position, ref int outputIndex, ref Type outputType, ref IGH_Param outputParameter, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            state = outputIndex < component.IsCanceledMachine.Count ? 185 : 194;
        }

        /// <summary>
        /// Moves straight to state 65 without reading or changing any other shared variable.
        /// </summary>
        static void getConcurrentSchedulerInTypeVariableCountFlag(ref int state, ref int mode, ref int handler, Exception pending, ref string folder, ref object scratch, ref string packageName, ref string packageVersion, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageId, ref string installedVersion, ref string packagePath, ref string text, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = 65;
        }
    }
}
