/*
 * Each static method performs one small step of a larger routine on a CodeIDECSharpComponent. It
 * receives that routine's working variables by ref, does one action (running a compiled script,
 * calling a reflected method, checking a file, walking an enumerator) and usually writes the id of
 * the following step into state. Branches are arithmetic: a boolean becomes 0 or 1 and is scaled
 * and offset, so a step picks between two fixed state numbers. Steps in one family (Invoke, Run,
 * Lines, Settings, Package, Error, Xml, Class, Files) share one parameter list, so a value one
 * step writes through ref is what a later step of that family reads. Other steps set next,
 * sometimes with depth, instead of state; every step that returns a computed value sets next to 0.
 * The field getNamedArgumentsCompleting links families: RunStepExecuteScript stores the script
 * result there, and the Invoke steps test it and use it as a reflection target.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only moves the Invoke family to state 202. None of the other parameters are read or
        /// written; they are present so the signature matches the rest of the family.
        /// </summary>
        private static void InvokeStepStart(ref int state, ref int next, ref int depth, Exception error, ref object target, ref object[] invokeAttr, ref object[] args, ref int i, ref int argIndex, ref object value, ref Type type, ref object server, ref MethodInfo method, ref object[] binder, ref MethodInfo method2, ref object instance, ref Type instanceType, ref object direction, ref MethodInfo method3, ref object[] arguments, ref object[] callArgs, ref List<ParamInfo> list, ref int counter, ref int counter2, ref GH_ParamAccess gh_ParamAccess, ref TargetInvocationException inner, ref Exception error2, CodeIDECSharpComponent component, IGH_DataAccess access)
        {
            state = 202;
        }

        /// <summary>
        /// Sets next to 0 and returns false. state and methodInfo are left as they were, so
        /// whatever MethodInfo an earlier step stored stays with the caller.
        /// </summary>
        private static bool MethodLookupStepDone(ref int state, ref int next, ref int depth, ref MethodInfo methodInfo, Type outputType, string text)
        {
            bool result = false;
            next = 0;
            return result;
        }

        /// <summary>
        /// Sets next to 0 and nothing else; text, result and the enumerator keep whatever earlier
        /// steps left in them.
        /// </summary>
        private static void PackageStepDone(ref int state, ref int next, ref int depth, Exception error, ref string text, ref object exception, ref string result, ref string prefix, ref CancellationToken ct, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current, ref string arg, ref string arg_1, ref string expr, ref string source, CodeIDECSharpComponent component)
        {
            next = 0;
        }

        /// <summary>
        /// Changes next and depth together (5 and 459) while leaving state untouched.
        /// RunStepRedirect follows the same pattern with its own pair.
        /// </summary>
        private static void ErrorStepRedirect(ref int state, ref int next, ref int depth, Exception error, ref object exception, ref string text, ref string result, ref string prefix, ref string userName, ref string expr, ref string[] lines, ref string line, ref string value, ref string sourceText, ref Exception inner, CodeIDECSharpComponent component)
        {
            next = 5;
            depth = 459;
        }

        private static void ErrorStepTryParse(ref int state, ref int next, ref int depth, Exception error, ref object exception, ref string obj, ref string text, ref string result, ref string prefix, ref Exception inner, CodeIDECSharpComponent component)
        {
            // Because result is passed by ref and then as an out argument, the value produced by
            // NeverCloseOverNullTraceOperationRelation lands directly in the caller's result. A
            // true return gives 1 * 1 + 439 = 440, a false return gives 439.
            int nextState = (component.NeverCloseOverNullTraceOperationRelation(text, out result) ? 1 : 0) * 1 + 439;
            state = nextState;
        }

        private static string LinesStepAddLine(ref int state, ref int next, ref int depth, Exception error, ref MacOSXgetCharUnknownHigh reader, ref object datum, ref string selector, ref HashSet<string> seen, ref List<string> memberName, ref List<string>.Enumerator enumerator, ref List<string> lines, ref List<string> @out, ref string[] parts, ref int index, ref string s, ref string code, ref List<string>.Enumerator enumerator2, ref string arg, ref List<string> area, ref List<string> top, ref string sourceText, ref string contentType, ref string array, ref List<string> areaList, string target)
        {
            @out.Add(s);
            int nextIndex = index + 1;
            index = nextIndex;
            int nextState = (index < parts.Length ? 1 : 0) * -6 + 269;
            state = nextState;
            string result = default(string);
            return result;
        }

        private static void RunStepExecuteScript(ref int state, ref int next, ref int depth, Exception error, ref string text, ref Exception exception, ref object value, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string key, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo current, ref ParamInfo pair, ref string propertyName, ref int index, ref string args, ref string reference, ref string arg, ref string sourceText, ref string xmlns, ref string text6, ref int paramIndex, ref GH_ParamAccess gh_ParamAccess, ref string value2, ref int index2, ref string first, ref int count, ref List<string> range, ref List<string> list3, ref string[] values, ref int lineIndex, ref string left, ref string right, ref string text11, ref string text12, ref ValueTuple<int, int> value3, ref string value4, ref string value5, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string value6, ref string xnames, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> pair2, ref string key2, ref Exception inner, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string messages, ref CancellationToken cancel, ref ScriptState<object> scriptState, ref MethodInfo getEnumeratorMethod, ref Exception error2, CodeIDECSharpComponent component)
        {
            Script<object> script2 = script;
            // A token built with false can never be cancelled, so nothing here can stop the script
            // once it starts.
            cancel = new CancellationToken(false);
            // Reading Result blocks the calling thread until the script finishes. Any exception
            // thrown by the script surfaces wrapped in an AggregateException rather than directly.
            ScriptState<object> result2 = script2.RunAsync(null, null, cancel).Result;
            scriptState = result2;
            // The script's return value is kept on the component, not in a local.
            // InvokeStepCheckInstance and InvokeStepCallMethod read it from this field later.
            component.getNamedArgumentsCompleting = scriptState.ReturnValue;
            int returnedNull;
            if (component.getNamedArgumentsCompleting != null)
            {
                returnedNull = 0;
            }
            else
            {
                returnedNull = 1;
            }
            // A non-null return value gives 392; a null one gives 1 * 2 + 392 = 394.
            state = returnedNull * 2 + 392;
        }

        private static void RunStepContinue(ref int state, ref int next, ref int depth, Exception error, ref string text, ref Exception exception, ref object value, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string key, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo current, ref ParamInfo pair, ref string propertyName, ref int index, ref string args, ref string reference, ref string arg, ref string sourceText, ref string xmlns, ref string text6, ref int paramIndex, ref GH_ParamAccess gh_ParamAccess, ref string value2, ref int index2, ref string first, ref int count, ref List<string> range, ref List<string> list3, ref string[] values, ref int lineIndex, ref string left, ref string right, ref string text11, ref string text12, ref ValueTuple<int, int> value3, ref string value4, ref string value5, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string value6, ref string xnames, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> pair2, ref string key2, ref Exception inner, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string messages, ref CancellationToken cancel, ref ScriptState<object> scriptState, ref MethodInfo getEnumeratorMethod, ref Exception error2, CodeIDECSharpComponent component)
        {
            // Unconditional hand-off to state 312 with no other effect.
            state = 312;
        }

        private static void RunStepAddKey(ref int state, ref int next, ref int depth, Exception error, ref string text, ref Exception exception, ref object value, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string key, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo current, ref ParamInfo pair, ref string propertyName, ref int index, ref string args, ref string reference, ref string arg, ref string sourceText, ref string xmlns, ref string text6, ref int paramIndex, ref GH_ParamAccess gh_ParamAccess, ref string value2, ref int index2, ref string first, ref int count, ref List<string> range, ref List<string> list3, ref string[] values, ref int lineIndex, ref string left, ref string right, ref string text11, ref string text12, ref ValueTuple<int, int> value3, ref string value4, ref string value5, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string value6, ref string xnames, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> pair2, ref string key2, ref Exception inner, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string messages, ref CancellationToken cancel, ref ScriptState<object> scriptState, ref MethodInfo getEnumeratorMethod, ref Exception error2, CodeIDECSharpComponent component)
        {
            // Records key2 on the component's PostconditionRank collection before moving to state
            // 382. The value persists across steps because it lives on the component.
            component.PostconditionRank.Add(key2);
            state = 382;
        }

        private static void XmlStepCheckChildNode(ref int state, ref int next, ref int depth, Exception error, ref object value, ref string result, ref string text, ref string prefix, ref string userName, ref XmlDocument doc, ref XmlNode node, ref string expr, ref bool found, ref IEnumerator enumerator, ref XmlNode subNode, ref XmlAttribute attribute, ref XmlNode childnode, ref IDisposable disposable, ref XmlElement root, ref XmlAttribute newAttr, ref XmlElement external, ref XmlElement element, ref string filePath, ref Exception inner, CodeIDECSharpComponent component)
        {
            int isNull;
            // The null test is turned into 0 or 1 so it can be folded into the state number below.
            if (childnode != null)
            {
                isNull = 0;
            }
            else
            {
                isNull = 1;
            }
            // A present childnode gives 471; a null one gives 1 * 3 + 471 = 474.
            int nextState = isNull * 3 + 471;
            state = nextState;
        }

        private static void RunStepCheckEnumerator(ref int state, ref int next, ref int depth, Exception error, ref string text, ref Exception exception, ref object value, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string key, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo current, ref ParamInfo pair, ref string propertyName, ref int index, ref string args, ref string reference, ref string arg, ref string sourceText, ref string xmlns, ref string text6, ref int paramIndex, ref GH_ParamAccess gh_ParamAccess, ref string value2, ref int index2, ref string first, ref int count, ref List<string> range, ref List<string> list3, ref string[] values, ref int lineIndex, ref string left, ref string right, ref string text11, ref string text12, ref ValueTuple<int, int> value3, ref string value4, ref string value5, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string value6, ref string xnames, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> pair2, ref string key2, ref Exception inner, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string messages, ref CancellationToken cancel, ref ScriptState<object> scriptState, ref MethodInfo getEnumeratorMethod, ref Exception error2, CodeIDECSharpComponent component)
        {
            int isNull;
            // Only enumerator2 is checked here; enumerator3, which RunStepDisposeItems disposes,
            // is not looked at.
            if (enumerator2 != null)
            {
                isNull = 0;
            }
            else
            {
                isNull = 1;
            }
            // A non-null enumerator2 gives 374; a null one gives 375.
            int nextState = isNull * 1 + 374;
            state = nextState;
        }

        private static bool FilesStepCheckEnumerator(ref int state, ref int next, ref int depth, Exception error, ref string filepaths, ref object argumentValue, ref HashSet<string> names, ref SideBySidegetLocalizationResources.TypeNameNativePositionPointer keys, ref IEnumerator<string> files, ref string file, ref string right, ref bool append, CodeIDECSharpComponent component)
        {
            int isNull;
            // Tests whether the files enumerator was obtained before any later step iterates it.
            if (files != null)
            {
                isNull = 0;
            }
            else
            {
                isNull = 1;
            }
            // A non-null enumerator gives 429; a null one gives 430. The bool result below is
            // always false, so callers learn the outcome only through state.
            int nextState = isNull * 1 + 429;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        private static void CopyCodeToClipboard(ref int state, ref int next, ref int depth, CodeIDECSharpComponent component)
        {
            // Clipboard.SetText needs an STA thread and throws when given a null or empty string.
            // An empty ScriptCode therefore fails here before next is set.
            Clipboard.SetText(component.ScriptCode);
            next = 0;
        }

        private static string LinesStepCollectNext(ref int state, ref int next, ref int depth, Exception error, ref MacOSXgetCharUnknownHigh reader, ref object datum, ref string selector, ref HashSet<string> seen, ref List<string> memberName, ref List<string>.Enumerator enumerator, ref List<string> lines, ref List<string> @out, ref string[] parts, ref int index, ref string s, ref string code, ref List<string>.Enumerator enumerator2, ref string arg, ref List<string> area, ref List<string> top, ref string sourceText, ref string contentType, ref string array, ref List<string> areaList, string target)
        {
            // Reads Current before advancing, so the enumerator must already sit on an element
            // when this step runs. The string is stored in array, which holds a string despite its
            // name.
            string current = enumerator.Current;
            array = current;
            // Adding to a HashSet ignores duplicates, so seen ends up holding each distinct value
            // once.
            seen.Add(array);
            // The enumerator is a struct passed by ref, so MoveNext advances the caller's copy.
            // Another element gives 289; reaching the end gives 291.
            int nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 291;
            state = nextState;
            string result = default(string);
            return result;
        }

        private static bool ClassStepCheckFlag(ref int state, ref int next, ref int depth, Exception error, ref object item, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel semantic, ref INamedTypeSymbol symbol, ref bool flag, ref bool isReferenceEqual, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax candidate, ref INamedTypeSymbol symbol2, ref INamedTypeSymbol symbol3, ref bool flag2, ref Exception inner, ref string text, string target)
        {
            // A true flag gives 152; a false flag gives 151.
            int nextState = (flag ? 1 : 0) * 1 + 151;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        private static void InvokeStepCheckItemAccess(ref int state, ref int next, ref int depth, Exception error, ref object target, ref object[] invokeAttr, ref object[] args, ref int i, ref int argIndex, ref object value, ref Type type, ref object server, ref MethodInfo method, ref object[] binder, ref MethodInfo method2, ref object instance, ref Type instanceType, ref object direction, ref MethodInfo method3, ref object[] arguments, ref object[] callArgs, ref List<ParamInfo> list, ref int counter, ref int counter2, ref GH_ParamAccess gh_ParamAccess, ref TargetInvocationException inner, ref Exception error2, CodeIDECSharpComponent component, IGH_DataAccess access)
        {
            // An item-access parameter gives (1 - 1) * -1 + 195 = 195; any other access gives (0 -
            // 1) * -1 + 195 = 196. i must be a valid index into the parameter list, or the indexer
            // throws.
            int nextState = ((component.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource[i].Access == GH_ParamAccess.item ? 1 : 0) + -1) * -1 * 1 + 195;
            state = nextState;
        }

        private static IEnumerable<Diagnostic> InvokeGetDiagnostics(ref int state, ref int next, ref int depth, ref Type type, ref object obj, ref MethodInfo getDiagnostics, ref MethodInfo method, Compilation compilation)
        {
            // The reflected method is called on compilation with no arguments and its result is
            // cast. A method that needs parameters, or returns something that is not an
            // IEnumerable<Diagnostic>, makes this throw. An exception raised inside the method
            // arrives wrapped in TargetInvocationException.
            IEnumerable<Diagnostic> result = (IEnumerable<Diagnostic>)getDiagnostics.Invoke(compilation, null);
            next = 0;
            return result;
        }

        private static void PackageStepCheckFile(ref int state, ref int next, ref int depth, Exception error, ref string text, ref object exception, ref string result, ref string prefix, ref CancellationToken ct, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current, ref string arg, ref string arg_1, ref string expr, ref string source, CodeIDECSharpComponent component)
        {
            // File.Exists returns false, rather than throwing, for null, empty or malformed paths
            // and for files the process cannot see. An existing file gives 1 * 17 + 65 = 82; any
            // other case gives 65.
            int nextState = (File.Exists(arg) ? 1 : 0) * 17 + 65;
            state = nextState;
        }

        private static List<string> SettingsStepReadItems(ref int state, ref int next, ref int depth, Exception error, ref List<string> lines, ref object item, ref CancellationToken ct, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current, ref string arg, ref string arg_1, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> pair, ref string key, ref Exception inner, string file, CodeIDECSharpComponent component)
        {
            // The tuples produced from document are not read here. Only their enumerator is stored
            // in enumerator2, and later steps of the Settings family walk it starting at state
            // 119.
            IEnumerator<ValueTuple<string, string>> items = GhostWriter.src.CancellationTokenRegistrationstringBuilder.GetConnectionPointContainerHashElementTransformMetadata.RuntimeTypeFileMode(document).GetEnumerator();
            enumerator2 = items;
            state = 119;
            List<string> result = default(List<string>);
            return result;
        }

        private static void InvokeStepCallMethod(ref int state, ref int next, ref int depth, Exception error, ref object target, ref object[] invokeAttr, ref object[] args, ref int i, ref int argIndex, ref object value, ref Type type, ref object server, ref MethodInfo method, ref object[] binder, ref MethodInfo method2, ref object instance, ref Type instanceType, ref object direction, ref MethodInfo method3, ref object[] arguments, ref object[] callArgs, ref List<ParamInfo> list, ref int counter, ref int counter2, ref GH_ParamAccess gh_ParamAccess, ref TargetInvocationException inner, ref Exception error2, CodeIDECSharpComponent component, IGH_DataAccess access)
        {
            // args and invokeAttr become the two elements of a new array. The reflected method
            // therefore receives exactly two parameters, each an array, rather than having their
            // contents spread out.
            object[] parameters = new object[]
            {
            args,
            invokeAttr
            };
            callArgs = parameters;
            // getNamedArgumentsCompleting, the value stored by RunStepExecuteScript, is the target
            // of this call, and the call's return value is discarded.
            component.ResetAbortIDisposableToIClosableAdapter.Invoke(component.getNamedArgumentsCompleting, callArgs);
            // FindAll builds a new list containing only the item-access parameters, in their
            // original order; it is empty if none exist.
            List<ParamInfo> items = component.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource.FindAll((ParamInfo x) => x.Access == GH_ParamAccess.item);
            list = items;
            // Both counters start at zero so the loop that begins at state 215 walks the filtered
            // list from its first entry.
            counter = 0;
            counter2 = 0;
            state = 215;
        }

        private static void RunStepRedirect(ref int state, ref int next, ref int depth, Exception error, ref string text, ref Exception exception, ref object value, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string key, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo current, ref ParamInfo pair, ref string propertyName, ref int index, ref string args, ref string reference, ref string arg, ref string sourceText, ref string xmlns, ref string text6, ref int paramIndex, ref GH_ParamAccess gh_ParamAccess, ref string value2, ref int index2, ref string first, ref int count, ref List<string> range, ref List<string> list3, ref string[] values, ref int lineIndex, ref string left, ref string right, ref string text11, ref string text12, ref ValueTuple<int, int> value3, ref string value4, ref string value5, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string value6, ref string xnames, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> pair2, ref string key2, ref Exception inner, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string messages, ref CancellationToken cancel, ref ScriptState<object> scriptState, ref MethodInfo getEnumeratorMethod, ref Exception error2, CodeIDECSharpComponent component)
        {
            // Like ErrorStepRedirect, this changes only next and depth (6 and 315) and leaves
            // state as it was.
            next = 6;
            depth = 315;
        }

        private static string CreateEmptyString(ref int state, ref int next, ref int depth, ref string text, ref object value)
        {
            // The zero-length array is also handed back through value, so the caller's value
            // refers to the same array the string was built from.
            char[] chars = new char[0];
            value = chars;
            // Building a string from an empty char array yields a zero-length string.
            string result = new string(chars);
            next = 0;
            return result;
        }

        private static string LinesStepSkipLine(ref int state, ref int next, ref int depth, Exception error, ref MacOSXgetCharUnknownHigh reader, ref object datum, ref string selector, ref HashSet<string> seen, ref List<string> memberName, ref List<string>.Enumerator enumerator, ref List<string> lines, ref List<string> @out, ref string[] parts, ref int index, ref string s, ref string code, ref List<string>.Enumerator enumerator2, ref string arg, ref List<string> area, ref List<string> top, ref string sourceText, ref string contentType, ref string array, ref List<string> areaList, string target)
        {
            // Advances past the current part without copying it to @out, unlike LinesStepAddLine.
            int nextIndex = index + 1;
            index = nextIndex;
            // More parts remaining gives 281; reaching parts.Length gives 287. These differ from
            // the add path's 263 and 269, so skipping and keeping a part lead to different
            // following steps.
            int nextState = (index < parts.Length ? 1 : 0) * -6 + 287;
            state = nextState;
            string result = default(string);
            return result;
        }

        private static void RunStepDisposeItems(ref int state, ref int next, ref int depth, Exception error, ref string text, ref Exception exception, ref object value, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string key, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo current, ref ParamInfo pair, ref string propertyName, ref int index, ref string args, ref string reference, ref string arg, ref string sourceText, ref string xmlns, ref string text6, ref int paramIndex, ref GH_ParamAccess gh_ParamAccess, ref string value2, ref int index2, ref string first, ref int count, ref List<string> range, ref List<string> list3, ref string[] values, ref int lineIndex, ref string left, ref string right, ref string text11, ref string text12, ref ValueTuple<int, int> value3, ref string value4, ref string value5, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string value6, ref string xnames, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> pair2, ref string key2, ref Exception inner, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string messages, ref CancellationToken cancel, ref ScriptState<object> scriptState, ref MethodInfo getEnumeratorMethod, ref Exception error2, CodeIDECSharpComponent component)
        {
            // Releases the tuple enumerator before next is set to 4. enumerator3 must be non-null
            // at this point, because no check is made here.
            enumerator3.Dispose();
            next = 4;
        }

        private static string LinesStepContinue(ref int state, ref int next, ref int depth, Exception error, ref MacOSXgetCharUnknownHigh reader, ref object datum, ref string selector, ref HashSet<string> seen, ref List<string> memberName, ref List<string>.Enumerator enumerator, ref List<string> lines, ref List<string> @out, ref string[] parts, ref int index, ref string s, ref string code, ref List<string>.Enumerator enumerator2, ref string arg, ref List<string> area, ref List<string> top, ref string sourceText, ref string contentType, ref string array, ref List<string> areaList, string target)
        {
            // Unconditional move to state 277; the returned string is always null.
            state = 277;
            string result = default(string);
            return result;
        }

        private static bool ClassStepSetFlag(ref int state, ref int next, ref int depth, Exception error, ref object item, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel semantic, ref INamedTypeSymbol symbol, ref bool flag, ref bool isReferenceEqual, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax candidate, ref INamedTypeSymbol symbol2, ref INamedTypeSymbol symbol3, ref bool flag2, ref Exception inner, ref string text, string target)
        {
            // flag is forced to true before it is tested, so the test that follows always takes
            // the first branch.
            bool isSet = true;
            flag = isSet;
            int notSet;
            if (flag)
            {
                notSet = 0;
            }
            else
            {
                notSet = 1;
            }
            // With flag just set to true, notSet is 0 and state is always 146.
            int nextState = notSet * 1 + 146;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        private static List<string> SettingsStepAddKey(ref int state, ref int next, ref int depth, Exception error, ref List<string> lines, ref object item, ref CancellationToken ct, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current, ref string arg, ref string arg_1, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> pair, ref string key, ref Exception inner, string file, CodeIDECSharpComponent component)
        {
            // Appends the current key to the caller's lines list, then moves to state 124. The
            // returned list is always null; the keys are collected only through the lines
            // parameter.
            lines.Add(key);
            state = 124;
            List<string> result = default(List<string>);
            return result;
        }

        private static string LinesStepJoin(ref int state, ref int next, ref int depth, Exception error, ref MacOSXgetCharUnknownHigh reader, ref object datum, ref string selector, ref HashSet<string> seen, ref List<string> memberName, ref List<string>.Enumerator enumerator, ref List<string> lines, ref List<string> @out, ref string[] parts, ref int index, ref string s, ref string code, ref List<string>.Enumerator enumerator2, ref string arg, ref List<string> area, ref List<string> top, ref string sourceText, ref string contentType, ref string array, ref List<string> areaList, string target)
        {
            // Joins with Environment.NewLine and adds no trailing separator; an empty areaList
            // yields an empty string. For example, with areaList = ["a", "b"] on Windows the
            // result is "a\r\nb".
            string joined = string.Join(Environment.NewLine, areaList);
            next = 0;
            return joined;
        }

        private static void RunStepCheckParamIndex(ref int state, ref int next, ref int depth, Exception error, ref string text, ref Exception exception, ref object value, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string key, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo current, ref ParamInfo pair, ref string propertyName, ref int index, ref string args, ref string reference, ref string arg, ref string sourceText, ref string xmlns, ref string text6, ref int paramIndex, ref GH_ParamAccess gh_ParamAccess, ref string value2, ref int index2, ref string first, ref int count, ref List<string> range, ref List<string> list3, ref string[] values, ref int lineIndex, ref string left, ref string right, ref string text11, ref string text12, ref ValueTuple<int, int> value3, ref string value4, ref string value5, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string value6, ref string xnames, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> pair2, ref string key2, ref Exception inner, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string messages, ref CancellationToken cancel, ref ScriptState<object> scriptState, ref MethodInfo getEnumeratorMethod, ref Exception error2, CodeIDECSharpComponent component)
        {
            // An index still inside list2 gives 342 - 7 = 335; once paramIndex reaches list2.Count
            // the result is 342.
            int nextState = (paramIndex < list2.Count ? 1 : 0) * -7 + 342;
            state = nextState;
        }

        private static void InvokeStepCheckInstance(ref int state, ref int next, ref int depth, Exception error, ref object target, ref object[] invokeAttr, ref object[] args, ref int i, ref int argIndex, ref object value, ref Type type, ref object server, ref MethodInfo method, ref object[] binder, ref MethodInfo method2, ref object instance, ref Type instanceType, ref object direction, ref MethodInfo method3, ref object[] arguments, ref object[] callArgs, ref List<ParamInfo> list, ref int counter, ref int counter2, ref GH_ParamAccess gh_ParamAccess, ref TargetInvocationException inner, ref Exception error2, CodeIDECSharpComponent component, IGH_DataAccess access)
        {
            int isNull;
            // Tests the value RunStepExecuteScript stored, before InvokeStepCallMethod uses it as
            // a reflection target.
            if (component.getNamedArgumentsCompleting != null)
            {
                isNull = 0;
            }
            else
            {
                isNull = 1;
            }
            // A stored value gives 205; a null one gives 206.
            int nextState = isNull * 1 + 205;
            state = nextState;
        }
    }
}
