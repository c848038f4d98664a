using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using ScriptParameter = GhostWriter.ParamInfo;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Security: the component steps below are pieces of methods whose table no file holds, and
        // the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs; they are
        // not built.
#if COMPONENT_STEPS_LEFT_OUT
        /// <summary>
        /// Drops the script, compilation and state kept from the last run so that stale results
        /// cannot be reused. It then hands control to state 292; the other ref arguments are left
        /// unchanged.
        /// </summary>
        private static void ClearRunResults(
            ref int nextState, ref int result, ref int step,
            Exception error, ref string message, ref Exception caughtError, ref object boxed, ref bool hasErrors,
            ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string signature,
            ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter,
            ref ScriptParameter outputParameter, ref DefaultInterpolatedStringHandler declarationBuilder,
            ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessText,
            ref string declaration, ref string assignment, ref DefaultInterpolatedStringHandler inputBuilder,
            ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler returnBuilder,
            ref string returnText, ref DefaultInterpolatedStringHandler headerBuilder,
            ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler footerBuilder,
            ref string header, ref int lineOffset, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler castBuilder, ref DefaultInterpolatedStringHandler listBuilder,
            ref string castText, ref int outputIndex, ref DefaultInterpolatedStringHandler messageBuilder,
            ref string errorText, ref int lineNumber, ref List<string> usings, ref List<string> references,
            ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingName,
            ref string referenceName, ref (int, int) span, ref DefaultInterpolatedStringHandler locationBuilder,
            ref string location, ref string scriptPath, ref XDocument projectDocument,
            ref IEnumerator<string> fileEnumerator, ref string file, ref string fileText,
            ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package,
            ref string packageName, ref Exception packageError, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> state,
            ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            component._lastScript = null;
            component._lastCompilation = null;
            component._lastState = null;
            nextState = 292;
        }

        static CodeIDECSharpComponent() => InitializeComponentStatics();
#endif

        [Serializable]
        private sealed partial class Predicates
        {
            private static string DiagnosticToText(ref int nextState, ref int result, ref int step, Diagnostic diagnostic)
            {
                // Diagnostic.ToString gives the location, id and message, not just the message
                // text.
                string text = diagnostic.ToString();
                result = 0;
                return text;
            }

            private static bool IsOutputParam(ref int nextState, ref int result, ref int step, ScriptParameter parameter)
            {
                bool isOutput = parameter.IsOutput;
                result = 0;
                return isOutput;
            }

            private static bool IsInputParam(ref int nextState, ref int result, ref int step, ScriptParameter parameter)
            {
                bool isInput = !parameter.IsOutput;
                result = 0;
                return isInput;
            }

            private static bool IsError(ref int nextState, ref int result, ref int step, Diagnostic diagnostic)
            {
                // Only Error severity counts; warnings and hidden or info diagnostics pass
                // through.
                bool isError = diagnostic.Severity == DiagnosticSeverity.Error;
                result = 0;
                return isError;
            }

            private static bool CheckFirstParamIsInt(ref int nextState, ref int result, ref int step, ref object boxed,
                MethodInfo method)
            {
                int num;
                // Indexes the first parameter, so the method must have at least one. With none,
                // GetParameters()[0] throws IndexOutOfRangeException.
                if (method.GetParameters()[0].ParameterType == typeof(int))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }

                // A first parameter of type int leads to state 18, anything else to 20.
                int num2 = num * 2 + 18;
                nextState = num2;
                return default;
            }

            private static bool AcceptBaseType(ref int nextState, ref int result, ref int step, ref object boxed,
                BaseTypeSyntax baseType)
            {
                // Every base type is accepted without inspection.
                bool accepted = true;
                result = 0;
                return accepted;
            }

            private static bool FirstParamIsInt(ref int nextState, ref int result, ref int step, ref object boxed,
                MethodInfo method)
            {
                // Requires at least one parameter. Only an exact int matches; long, nullable int
                // and similar types do not.
                bool isInt = method.GetParameters()[0].ParameterType == typeof(int);
                result = 0;
                return isInt;
            }

            private static bool IsOutputForSignature(ref int nextState, ref int result, ref int step,
                ScriptParameter parameter)
            {
                bool isOutput = parameter.IsOutput;
                result = 0;
                return isOutput;
            }

            private static bool IsOutputForAssignments(ref int nextState, ref int result, ref int step,
                ScriptParameter parameter)
            {
                bool isOutput = parameter.IsOutput;
                result = 0;
                return isOutput;
            }

            private static void CreateInstance(ref int nextState, ref int result, ref int step)
            {
                // Creates the single shared instance and reports result 2 instead of the 0 used
                // elsewhere.
                Instance = new CodeIDECSharpComponent.Predicates();
                result = 2;
            }

            private static bool CheckTwoParameters(ref int nextState, ref int result, ref int step, ref object boxed,
                MethodInfo method)
            {
                // A method with exactly two parameters goes to state 17. Any other count gives (0
                // - 1) * -1 * 3 + 17 = 20.
                int num = ((method.GetParameters().Length == 2 ? 1 : 0) - 1) * -1 * 3 + 17;
                nextState = num;
                return default;
            }

            private static bool IsInputForSignature(ref int nextState, ref int result, ref int step,
                ScriptParameter parameter)
            {
                bool isInput = !parameter.IsOutput;
                result = 0;
                return isInput;
            }

            private static bool IsOutputForReturn(ref int nextState, ref int result, ref int step,
                ScriptParameter parameter)
            {
                bool isOutput = parameter.IsOutput;
                result = 0;
                return isOutput;
            }

            private static bool IsInputForAssignments(ref int nextState, ref int result, ref int step,
                ScriptParameter parameter)
            {
                bool isInput = !parameter.IsOutput;
                result = 0;
                return isInput;
            }

            private static bool CheckGenericDefinition(ref int nextState, ref int result, ref int step, ref object boxed,
                MethodInfo method)
            {
                int num;
                if (method.IsGenericMethodDefinition)
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }

                // A generic method definition goes to state 16 and a non-generic one to 20.
                int num2 = num * 4 + 16;
                nextState = num2;
                return default;
            }

            private static bool RejectMethod(ref int nextState, ref int result, ref int step, ref object boxed,
                MethodInfo method)
            {
                // Always reports the method as not accepted.
                bool accepted = false;
                result = 0;
                return accepted;
            }

            private static bool RejectOverload(ref int nextState, ref int result, ref int step, ref object boxed,
                MethodInfo method)
            {
                bool accepted = false;
                result = 0;
                return accepted;
            }

            private static bool CheckSecondParamGeneric(ref int nextState, ref int result, ref int step,
                ref object boxed, MethodInfo method)
            {
                int num;
                // Requires at least two parameters, or the index throws.
                if (method.GetParameters()[1].ParameterType.IsGenericType)
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }

                // A generic second parameter type goes to state 19, a non-generic one to 20.
                int num2 = num * 1 + 19;
                nextState = num2;
                return default;
            }

            private static bool SecondParamIsList(ref int nextState, ref int result, ref int step, ref object boxed,
                MethodInfo method)
            {
                // GetGenericTypeDefinition throws InvalidOperationException on a non-generic type,
                // so this must only run on a generic parameter type. Only List<> itself matches;
                // IList<> and other list types are rejected.
                bool isList =
                    method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() ==
                    typeof(List<>);
                result = 0;
                return isList;
            }

            private static string TrimmedValue(ref int nextState, ref int result, ref int step, XElement element)
            {
                // Trimming strips the whitespace and line breaks that XML formatting leaves around
                // element text.
                string value = element.Value.Trim();
                result = 0;
                return value;
            }
        }

        // Security: FileNameFilter, ClassNameMatcher and ScriptFileEnumerator repeat the ones built
        // from .StaticConstructor.cs and .Lambdas.cs with clashing members; they are not built.
#if REPEATS_LEFT_OUT
        private sealed partial class FileNameFilter
        {
            static FileNameFilter() => InitializeFileFilterStatics();

            private static bool IsOtherFile(ref int nextState, ref int result, ref int step,
                string path, FileNameFilter filter)
            {
                // Compares only the file-name part of the path, with ordinary case-sensitive
                // string equality.
                bool isOther = Path.GetFileName(path) != filter.fileName;
                result = 0;
                return isOther;
            }
        }

        private sealed partial class ClassNameMatcher
        {
            static ClassNameMatcher() => InitializeClassMatcherStatics();

            private static bool MatchesClassName(ref int nextState, ref int result, ref int step,
                ref SyntaxToken nameToken,
                ClassDeclarationSyntax declaration,
                ClassNameMatcher matcher)
            {
                nameToken = declaration.Identifier;
                // SyntaxToken.Text is the identifier as written in source, so a verbatim name such
                // as @Foo keeps its @. The comparison is exact and case-sensitive.
                bool matches = nameToken.Text == matcher.className;
                result = 0;
                return matches;
            }
        }

        private sealed partial class ScriptFileEnumerator : IEnumerable<string>, IEnumerable,
            IEnumerator<string>,
            IEnumerator, IDisposable
        {
            static ScriptFileEnumerator() => InitializeEnumeratorStatics();

            private static bool CheckHasNext(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                // While index < files.Length the next state is 11 (1 * -3 + 14). Once the array is
                // used up it is 14.
                int num = (iterator.index < iterator.files.Length ? 1 : 0) * -3 + 14;
                nextState = num;
                return default;
            }

            private static bool AdvanceFromYielded(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                // Marks the iterator as running (-1) before advancing, so a failure during the
                // step does not leave it in a yielded state.
                iterator.state = -1;
                iterator.index = iterator.index + 1;
                // Same test as the first check, run after a plain file has been yielded: 11 while
                // files remain, 14 at the end.
                int num = (iterator.index < iterator.files.Length ? 1 : 0) * -3 + 14;
                nextState = num;
                return default;
            }

            private static bool ReleaseFiles(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                // Releases the file array once enumeration ends. The folder path is kept until
                // Dispose.
                iterator.files = null;
                bool hasMore = false;
                result = 0;
                return hasMore;
            }

            private static string GetCurrent(ref int nextState, ref int result, ref int step,
                ScriptFileEnumerator iterator)
            {
                string current = iterator.current;
                result = 0;
                return current;
            }

            private static IEnumerator<string> CreateIterator(ref int nextState, ref int result, ref int step,
                ref ScriptFileEnumerator created, ScriptFileEnumerator source)
            {
                // A new iterator starts in state 0 and copies only the owner. The folder, files
                // and index are filled in by the folder-opening state.
                ScriptFileEnumerator iterator = new ScriptFileEnumerator(0);
                created = iterator;
                created.owner = source.owner;
                ScriptFileEnumerator enumerator = created;
                result = 0;
                return enumerator;
            }

            private static IEnumerator GetNonGenericEnumerator(ref int nextState, ref int result, ref int step,
                ScriptFileEnumerator iterator)
            {
                IEnumerator<string> enumerator = iterator.CreateEnumerator();
                result = 0;
                return enumerator;
            }

            private static object GetCurrentObject(ref int nextState, ref int result, ref int step,
                ScriptFileEnumerator iterator)
            {
                string current = iterator.current;
                result = 0;
                return current;
            }

            private static IEnumerator<string> CheckSameThread(ref int nextState, ref int result, ref int step,
                ref ScriptFileEnumerator created, ScriptFileEnumerator iterator)
            {
                // If the calling thread is the one that created the iterator the next state is 24.
                // Any other thread gives 25, so an iterator started on one thread is never reused
                // from another.
                int num = ((iterator.initialThreadId == Environment.CurrentManagedThreadId ? 1 : 0) - 1) * -1 * 1 + 24;
                nextState = num;
                return default;
            }

            private static void DisposeIterator(ref int nextState, ref int result, ref int step,
                ScriptFileEnumerator iterator)
            {
                // Clearing both arrays and setting state -2 leaves nothing from the old run
                // behind.
                iterator.folder = null;
                iterator.files = null;
                iterator.state = -2;
                result = 0;
            }

            private static bool OpenFolder(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                // State -1 marks the iterator as running while the folder path is read.
                // GetScriptFolderPath is called on the component taken from the owner.
                iterator.state = -1;
                iterator.folder = component.GetScriptFolderPath();
                // A folder that exists leads to state 6, one that does not leads to state 5. A
                // missing folder ends the sequence without calling Directory.GetFiles.
                int num = (Directory.Exists(iterator.folder) ? 1 : 0) * 1 + 5;
                nextState = num;
                return default;
            }

            private static IEnumerator<string> ReuseIterator(ref int nextState, ref int result, ref int step,
                ref ScriptFileEnumerator created, ScriptFileEnumerator iterator)
            {
                ScriptFileEnumerator enumerator = created;
                result = 0;
                return enumerator;
            }

            private static bool Finish(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                bool hasMore = false;
                result = 0;
                return hasMore;
            }

            private static IEnumerator<string> CheckFresh(ref int nextState, ref int result, ref int step,
                ref ScriptFileEnumerator created, ScriptFileEnumerator iterator)
            {
                // If the iterator is still unused (state -2) the next state is 23. Otherwise it is
                // 25: (0 - 1) * -1 * 2 + 23.
                int num = ((iterator.state == -2 ? 1 : 0) - 1) * -1 * 2 + 23;
                nextState = num;
                return default;
            }

            private static bool Dispatch(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                // Copies the state and owner into the ref slots, because the states that follow
                // read the component from there and not from the iterator.
                int currentState = iterator.state;
                savedState = currentState;
                CodeIDECSharpComponent owner = iterator.owner;
                component = owner;
                int num = savedState;
                // Chooses the next state from the saved state. States 0, 1 and 2 map to 15, 16 and
                // 17 (state + 15). Any other value, such as -1 while running or -2 after disposal,
                // has (num - 3) subtracted, which leaves 3 and gives 18. For example, state 2
                // gives 17 and state -1 gives 18.
                num = num - (num - 3) * (num > 2 || num < 0 ? 1 : 0) + 15;
                nextState = num;
                return default;
            }

            private static bool AdvanceFromMatched(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                iterator.state = -1;
                iterator.index = iterator.index + 1;
                // After a matched file has been yielded, the next state is 7 while files remain
                // and 10 once index reaches files.Length.
                int num = (iterator.index < iterator.files.Length ? 1 : 0) * -3 + 10;
                nextState = num;
                return default;
            }

            private static bool CheckHasNextMatched(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                // This is the matched-file branch: 7 when another file exists, 10 when none is
                // left.
                int num = (iterator.index < iterator.files.Length ? 1 : 0) * -3 + 10;
                nextState = num;
                return default;
            }

            private static bool ListFiles(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                ScriptFileEnumerator target = iterator;
                string folder = iterator.folder;
                // Builds the four-character search pattern passed to Directory.GetFiles.
                char[] pattern = new char[4];
                object patternBuffer = pattern;
                buffer = patternBuffer;
                ((char[])buffer)[0] = (char)(14U ^ 36U);
                ((char[])buffer)[1] = (char)(107U ^ 69U);
                ((char[])buffer)[2] = (char)(111U ^ 12U);
                ((char[])buffer)[3] = (char)(85U ^ 38U);
                // Only the top level of the folder is searched. The call returns full paths in no
                // guaranteed order, and an empty folder gives an empty array, not null.
                target.files = Directory.GetFiles(folder, new string(pattern), SearchOption.TopDirectoryOnly);
                // Restarts the cursor at the first file. The states after this one read
                // files[index] directly.
                iterator.index = 0;
                nextState = 9;
                return default;
            }

            private static bool FinishEmpty(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                bool hasMore = false;
                result = 0;
                return hasMore;
            }

            /// <summary>
            /// Iterators cannot be rewound. Callers must ask for a new enumerator.
            /// </summary>
            private static void ResetIterator(ref int nextState, ref int result, ref int step) =>
                throw new NotSupportedException();

            private static IEnumerator<string> ReuseSelf(ref int nextState, ref int result, ref int step,
                ref ScriptFileEnumerator created, ScriptFileEnumerator iterator)
            {
                // On the creating thread with an unused iterator, this object serves as its own
                // enumerator. It resets to state 0 so the first MoveNext opens the folder.
                iterator.state = 0;
                ScriptFileEnumerator enumerator = iterator;
                created = enumerator;
                nextState = 26;
                return default;
            }

            private static bool YieldMatched(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                // Index is below files.Length here, guaranteed by the preceding check.
                string path = iterator.files[iterator.index];
                matchedFile = path;
                iterator.current = matchedFile;
                // State 2 marks a yielded matched file, and the next resume takes the
                // matched-branch advance.
                iterator.state = 2;
                bool hasMore = true;
                result = 0;
                return hasMore;
            }

            private static bool YieldFile(ref int nextState, ref int result, ref int step, ref int savedState,
                ref CodeIDECSharpComponent component, ref object buffer, ref string file, ref string matchedFile,
                ScriptFileEnumerator iterator)
            {
                string path = iterator.files[iterator.index];
                file = path;
                iterator.current = file;
                // State 1 marks a yielded plain file, and the next resume takes the plain advance.
                iterator.state = 1;
                bool hasMore = true;
                result = 0;
                return hasMore;
            }
        }
#endif
    }
}
