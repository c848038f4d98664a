/*
 * Runs a C# scripting component as a series of small static steps, each of which reads and writes
 * the shared run state through ref parameters and then records where control goes by writing a
 * step number. Nearly every branch turns a condition into 0 or 1 and scales and offsets it, so one
 * expression yields one of two step numbers. Some steps also set handlerState and exitState, and
 * others only store a result or an enumerator for a later step that receives the same ref
 * variable. Together the steps read the parsed script parameters and the script source, and
 * compare the component's Grasshopper inputs and outputs with that parameter list. They also walk
 * lists and enumerators one element per call, test whether a path sits directly inside a
 * directory, and reset text buffers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Shows the script name as the component's message and sets handlerState to 0, with no
        /// branch and no nextState change.
        /// </summary>
        private static void StringSectionsetIV(ref int nextState, ref int handlerState, ref int exitState, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            component.Message = component.ScriptName;
            handlerState = 0;
        }

        /// <summary>
        /// Picks the next step by whether the items list has entries, and returns only null. The
        /// real result is the step number.
        /// </summary>
        private static string EnableDelegationLeftToRightOverride(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> items, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // A non-empty list gives ((1 - 1) * -1) + 265 = 265, and an empty list gives ((0 - 1)
            // * -1) + 265 = 266. The empty case reaches the same step as
            // opLessThanOrEqualGetMethods.
            int state = (((items.Count > 0 ? 1 : 0) + -1) * -1) * 1 + 265;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Clears the shared result flag to false and sets handlerState 5 and exitState 22. The
        /// returned value is false whatever happens, so callers learn the outcome only through
        /// result.
        /// </summary>
        private static bool XmlElementgetKeyExchangeAlgorithm(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string e, ref string f, ref string g, ref bool result, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            bool value = false;
            result = value;
            handlerState = 5;
            exitState = 22;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Ends the class-declaration walk. Because the List enumerator is a struct passed by ref,
        /// Dispose acts on the caller's own copy, not on a duplicate.
        /// </summary>
        private static bool CreateDeformatterFromBaseCharArray(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            classEnumerator.Dispose();
            // handlerState 3 is set only after the enumerator has been disposed.
            handlerState = 3;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Sends control unconditionally to step 266, the step that
        /// EnableDelegationLeftToRightOverride chooses for an empty list, and returns null.
        /// </summary>
        private static string opLessThanOrEqualGetMethods(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            nextState = 266;
            string result = default;
            return result;
        }

        /// <summary>
        /// Advances a counter and a list position together and loops while the position is still
        /// inside the parsed parameter list.
        /// </summary>
        private static void ObjectNullMultiplegetShortestDayNames(ref int nextState, ref int handlerState, ref int exitState, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int counter, ref int index, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // Both increments write through ref, so the caller's counter and index move. The
            // newCounter and newIndex locals are only copies.
            int newCounter = counter += 1;
            int newIndex = index += 1;
            // With three parsed parameters, moving from index 2 to 3 makes 3 < 3 false, which
            // gives 0 * -9 + 184 = 184 and ends the loop. Index 1 to 2 gives 1 * -9 + 184 = 175
            // and continues it.
            int state = (index < component.EnumInstallationReferencesSafeProvHandle.Count ? 1 : 0) * -9 + 184;
            nextState = state;
        }

        /// <summary>
        /// Returns the shared result flag, which XmlElementgetKeyExchangeAlgorithm may have cleared
        /// earlier, and resets handlerState to 0.
        /// </summary>
        private static bool CreateSecurityElementgetCurrentValue(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string e, ref string f, ref string g, ref bool result, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            bool value = result;
            handlerState = 0;
            return value;
        }

        /// <summary>
        /// Sets only handlerState 4 and exitState 475. No value is read and nextState is left
        /// unchanged.
        /// </summary>
        private static void DescriptionMetadataEntryFieldIdGetResourceData(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            handlerState = 4;
            exitState = 475;
        }

        /// <summary>
        /// Loop test over the output descriptions. While outputIndex is in range the step is 1 * -7
        /// + 331 = 324, and once it reaches outputInfos.Count the step is 331.
        /// </summary>
        private static void GetEnumNamememid(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> outputInfos, ref string l, ref List<iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref iTrimToSize.LogSwitchObjectWithMapTyped n, ref iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int outputIndex, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            int state = (outputIndex < outputInfos.Count ? 1 : 0) * -7 + 331;
            nextState = state;
        }

        /// <summary>
        /// Checks whether the existing output parameter at outputIndex has exactly the expected
        /// runtime type.
        /// </summary>
        private static void parallelOptionsLdfld(ref int nextState, ref int handlerState, ref int exitState, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int outputIndex, ref int n, ref Type expectedType, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            int sameType;
            // GetType() is compared with the type by identity, so an instance of a subclass of
            // expectedType counts as different.
            if (((object)component.Params.Output[outputIndex]).GetType() != expectedType) sameType = 0; else
            {
                sameType = 1;
            }
            // A matching type gives 189 and a mismatch gives 188.
            int state = (sameType * 1) + 188;
            nextState = state;
        }

        /// <summary>
        /// Refreshes the component's parsed parameter list and loads the script text for the
        /// current script file path into scriptSource.
        /// </summary>
        private static void RequireHexPrefixgetUser(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string scriptSource, ref Exception f, ref object g, ref bool i, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref iTrimToSize.LogSwitchObjectWithMapTyped n, ref iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
            // The parameter list is replaced before the source is read, so later steps that index
            // EnumInstallationReferencesSafeProvHandle see the new list.
            component.EnumInstallationReferencesSafeProvHandle = component.ParseScriptParams();
            string source = component.BootstrapContextReportEvent(component.GetScriptFilePath());
            scriptSource = source;
            // handlerState 3 and exitState 288 are set after both values are stored. If either
            // call throws, neither state number is written.
            handlerState = 3;
            exitState = 288;
        }

        /// <summary>
        /// Compares how many input parameters the component has with how many parameter
        /// descriptions were parsed.
        /// </summary>
        private static void PCDataIListWrapperEnumWrapper(ref int nextState, ref int handlerState, ref int exitState, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> paramInfos, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // More inputs than descriptions gives 1 * -2 + 171 = 169, for example 4 inputs against
            // 3 descriptions. Equal or fewer gives 171.
            int state = (component.Params.Input.Count > paramInfos.Count ? 1 : 0) * -2 + 171;
            nextState = state;
        }

        /// <summary>
        /// Branches on whether a list held by the component is empty.
        /// </summary>
        private static void ComponentTraceOperationCompletion(ref int nextState, ref int handlerState, ref int exitState, ref object d, CodeIDECSharpComponent component)
        {
            // A non-empty list gives ((1 - 1) * -1) * 2 + 45 = 45, and an empty list gives ((0 -
            // 1) * -1) * 2 + 45 = 47.
            int state = ((((component.getIsNestedPrivateIMPLTYPEFLAGS.Count > 0 ? 1 : 0) + -1) * -1) * 2) + (10 + 35);
            nextState = state;
        }

        /// <summary>
        /// Starts a walk over the output descriptions. The struct enumerator is stored through ref
        /// so that later steps advance this same instance.
        /// </summary>
        private static void ProfileSingleProcessHashCollisionThreshold(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> outputInfos, ref string l, ref List<iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator outputEnumerator, ref iTrimToSize.LogSwitchObjectWithMapTyped n, ref iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            List<iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator enumerator = outputInfos.GetEnumerator();
            outputEnumerator = enumerator;
            // Step 299 is the next one, and GenericAllremoveDesignerNamespaceResolve continues
            // from step 301.
            nextState = 299;
        }

        /// <summary>
        /// Moves unconditionally to step 279 (259 + 20) and returns null.
        /// </summary>
        private static string LightopIncrement(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            nextState = 259 + 20;
            string result = default;
            return result;
        }

        /// <summary>
        /// Advances the shared string enumerator by one element per call. The move writes through
        /// ref, so the caller's position changes.
        /// </summary>
        private static string GetTransparentProxyIReference(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator enumerator, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Another element gives 1 * -2 + 280 = 278, and exhaustion gives 280.
            int state = (enumerator.MoveNext() ? 1 : 0) * -2 + 280;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the component's string property is null or empty. Null or "" gives
        /// 218, and any other text gives 217.
        /// </summary>
        private static void ThreadPoolDequeueWorkGetCustomProperty(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
        {
            int state = (string.IsNullOrEmpty(component.TraceLoggingTypeInfoCanTimeout) ? 1 : 0) * 1 + 217;
            nextState = state;
        }

        /// <summary>
        /// Resets a working buffer to an empty char array, the matching text to an empty string
        /// built from it, and the position to 0 before step 322.
        /// </summary>
        private static void ResolveROAsmEventFalseString(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string e, ref Exception f, ref object buffer, ref bool i, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref iTrimToSize.LogSwitchObjectWithMapTyped n, ref iTrimToSize.LogSwitchObjectWithMapTyped o, ref string text, ref int index, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // The buffer slot is typed object, so the char array is stored boxed as a reference
            // and a later step has to cast it back.
            char[] chars = new char[0];
            object charsObject = chars;
            buffer = charsObject;
            string emptyText = new string(chars);
            text = emptyText;
            int startIndex = 0;
            index = startIndex;
            nextState = 322;
        }

        /// <summary>
        /// Tests whether path lies directly inside directory, with both first turned into full
        /// paths. Path.GetFullPath throws for an empty or malformed path.
        /// </summary>
        private static bool TypeContainingContractsReleaseSharedStringMaker(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string directory, ref string normalizedDirectory, ref string fullPath, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string path)
        {
            // Trailing primary and alternate separators are trimmed so that "C:\Scripts\" and
            // "C:\Scripts" compare equal.
            string trimmedDirectory = Path.GetFullPath(directory).TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
            normalizedDirectory = trimmedDirectory;
            string resolvedPath = Path.GetFullPath(path);
            fullPath = resolvedPath;
            // Only the immediate parent is compared, case-insensitively. "C:\Scripts\a.cs" against
            // "C:\Scripts" gives 18, while "C:\Scripts\sub\a.cs" gives 17. A root path has no
            // directory name, so the ?. yields null, the comparison fails and the step is 17.
            int state = (string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }), normalizedDirectory, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 17;
            nextState = state;
            // The bool returned is always false, and the outcome travels only through nextState.
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the key-value pair enumerator exists, and returns null.
        /// </summary>
        private static List<string> RegisteredChannelsGetGuidArray(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            int isNull;
            if (pairEnumerator != null) isNull = 0; else
            {
                isNull = 0 + 1;
            }
            // The offsets -4 + 1 + 2 - 3 + 4 - 7 + 3 sum to -4, so the step is isNull + 101. A
            // non-null enumerator gives 101 and a null one gives 102.
            int state = (((((((((isNull * 1) + -4) + 1) + 2) - 3) + 4) + -7) + 3) * 1) + (100 + 5);
            nextState = state;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Chooses how to handle the input description at inputIndex by its access mode. The index
        /// has to be valid for inputInfos or the indexer throws.
        /// </summary>
        private static void QueueUserWorkItemCallbackLookForThread(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> inputInfos, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref iTrimToSize.LogSwitchObjectWithMapTyped n, ref iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int inputIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Tree access gives ((1 - 1) * -1) * 3 + 317 = 317, and item or list access gives ((0
            // - 1) * -1) * 3 + 317 = 320.
            int state = (((inputInfos[inputIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1) * 3 + 317;
            nextState = state;
        }

        /// <summary>
        /// Performs the same empty-buffer, empty-text and zero-position reset as
        /// ResolveROAsmEventFalseString, but into different ref slots (text and index), and then
        /// goes to step 330.
        /// </summary>
        private static void TokenizerStreamIsError(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string e, ref Exception f, ref object buffer, ref bool i, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref iTrimToSize.LogSwitchObjectWithMapTyped n, ref iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string text, ref int index, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            char[] chars = new char[0];
            object charsObject = chars;
            buffer = charsObject;
            string emptyText = new string(chars);
            text = emptyText;
            int startIndex = 0 + 0;
            index = startIndex;
            // (256 + 2) + 72 = 330.
            nextState = (256 + 2) + 72;
        }

        /// <summary>
        /// Returns false and resets handlerState to 0 without touching any other state.
        /// </summary>
        private static bool PaddingIEnumSTORECATEGORYINSTANCE(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            bool result = false;
            handlerState = 0;
            return result;
        }

        /// <summary>
        /// Branches on the access mode of the parsed parameter at paramIndex. List access gives ((1
        /// - 1) * -1) + 209 = 209, and item or tree access gives 210.
        /// </summary>
        private static void bodyWithLocalmdata(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref object e, ref object[] f, ref object[] g, ref int paramIndex, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
        {
            int state = (((component.EnumInstallationReferencesSafeProvHandle[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1) * 1 + 209;
            nextState = state;
        }

        /// <summary>
        /// Takes the current pair from the entry enumerator and passes both of its strings to a
        /// helper. The caller must already have advanced the enumerator successfully, so Current
        /// holds a real entry.
        /// </summary>
        private static void CommonStartMenuAssemblyRequestEntry(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref iTrimToSize.LogSwitchObjectWithMapTyped n, ref iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> entryEnumerator, ref ValueTuple<string, string> entry, ref string resolved, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            ValueTuple<string, string> current = entryEnumerator.Current;
            entry = current;
            // The pair is stored into entry before the call, so a later step still sees which pair
            // was handled even if resolved comes back null.
            string value = getAlgorithmIdEventSourceSettings.IResourceGrovelerBias.removeUnhandledExceptionCalli(entry.Item1, entry.Item2);
            resolved = value;
            int isNull;
            if (resolved != null) isNull = (1 + -1); else
            {
                isNull = 1 + 0;
            }
            // The offsets reduce to 2 * isNull + 368. A non-null resolved value gives 368 and null
            // gives 370.
            int state = (((((isNull * 2) - 1) + -4) + 4) - 5) + 374;
            nextState = state;
        }

        /// <summary>
        /// Moves unconditionally to step 301, two past the 299 that
        /// ProfileSingleProcessHashCollisionThreshold selects after it creates the output
        /// enumerator.
        /// </summary>
        private static void GenericAllremoveDesignerNamespaceResolve(ref int nextState, ref int handlerState, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref iTrimToSize.LogSwitchObjectWithMapTyped n, ref iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            nextState = 299 + 2;
        }
    }
}
