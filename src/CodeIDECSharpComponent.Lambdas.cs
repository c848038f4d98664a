using System;
using System.Reflection;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Moves the parameter loop one step by raising index and choosing the next state from it;
        /// every other argument passes through unchanged.
        /// </summary>
        static void AdvanceParameterLoop(ref int nextState, ref int returnFlag, ref int branch, Exception caughtException, ref string errorMessage, ref Exception exception, ref object lockObject, ref bool lockTaken, ref List<ParamInfo> parameters, ref List<ParamInfo> parameterCopy, ref string source, ref List<ParamInfo>.Enumerator parameterEnumerator, ref ParamInfo parameter, ref ParamInfo currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string parameterName, ref int index, ref string typeName, ref string inputName, ref string outputName, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemBuilder, ref string nickName, ref int paramIndex, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputLineBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputLineBuilder, ref string outputCode, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperCode, ref int lineOffset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler scriptBuilder, ref string scriptCode, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> packageEnumerator, ref string packageReference, ref string packagePath, ref IEnumerator<(string Name, string Value)> packageEntries, ref (string Name, string Value) packageEntry, ref string assemblyPath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The index moves forward before the bound check, so the check always tests the
            // position of the next parameter, not the one just handled.
            index = index + 1;
            // The next state is 305 while index is still below parameters.Count and 321 once it
            // reaches it, so the loop keeps taking parameters in list order until all are used;
            // with an empty list the first call already yields 321.
            nextState = (index < parameters.Count ? 1 : 0) * -16 + 321;
        }
        // Security: the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs; it calls InitializeComponentType.
#if REPEATS_LEFT_OUT
        static CodeIDECSharpComponent() => InitializeComponentType();
#endif
        [Serializable]
        sealed partial class Lambdas
        {
            static bool IsFirstParameterInt(ref int nextState, ref int returnFlag, ref int branch, ref object closure, MethodInfo method)
            {
                // GetParameters()[0] throws when the method has no parameters, so callers have to
                // check the count first.
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                returnFlag = 0;
                return result;
            }
            static bool IsInputParameter(ref int nextState, ref int returnFlag, ref int branch, ParamInfo parameter)
            {
                bool result = !parameter.IsOutput;
                returnFlag = 0;
                return result;
            }
            static bool IsOutputParameter(ref int nextState, ref int returnFlag, ref int branch, ParamInfo parameter)
            {
                bool result = parameter.IsOutput;
                returnFlag = 0;
                return result;
            }
            static bool SelectOutputParameter(ref int nextState, ref int returnFlag, ref int branch, ParamInfo parameter)
            {
                bool result = parameter.IsOutput;
                returnFlag = 0;
                return result;
            }
            static string DiagnosticToString(ref int nextState, ref int returnFlag, ref int branch, Diagnostic diagnostic)
            {
                string result = diagnostic.ToString();
                returnFlag = 0;
                return result;
            }
            static bool CheckSecondParameterGeneric(ref int nextState, ref int returnFlag, ref int branch, ref object closure, MethodInfo method)
            {
                int choice;
                if (method.GetParameters()[1].ParameterType.IsGenericType) choice = 0; else
                {
                    choice = 1;
                }
                // When the second parameter is generic the check goes on to state 17, where its
                // definition is compared; a non-generic parameter goes to 18.
                nextState = choice * 1 + 17;
                return default;
            }
            static bool CheckGenericMethodDefinition(ref int nextState, ref int returnFlag, ref int branch, ref object closure, MethodInfo method)
            {
                int choice;
                if (method.IsGenericMethodDefinition) choice = 0; else
                {
                    choice = 1;
                }
                // A generic method definition goes on to state 14; any other method goes to 18 and
                // is rejected.
                nextState = choice * 4 + 14;
                return default;
            }
            static bool CheckParameterCount(ref int nextState, ref int returnFlag, ref int branch, ref object closure, MethodInfo method)
            {
                // With exactly two parameters this gives state 15 and the check goes on; any other
                // count gives 18, where the method is rejected.
                nextState = ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 15;
                return default;
            }
            static bool RejectMethod(ref int nextState, ref int returnFlag, ref int branch, ref object closure, MethodInfo method)
            {
                bool result = false;
                returnFlag = 0;
                return result;
            }
            static bool IsSecondParameterList(ref int nextState, ref int returnFlag, ref int branch, ref object closure, MethodInfo method)
            {
                // GetGenericTypeDefinition throws for non-generic types, so this step is only
                // reached after CheckSecondParameterGeneric has confirmed the parameter is
                // generic.
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                returnFlag = 0;
                return result;
            }
            static bool FilterInputParameter(ref int nextState, ref int returnFlag, ref int branch, ParamInfo parameter)
            {
                bool result = !parameter.IsOutput;
                returnFlag = 0;
                return result;
            }
            static bool AcceptBaseType(ref int nextState, ref int returnFlag, ref int branch, ref object closure, BaseTypeSyntax baseType)
            {
                // Every base type is accepted; the filter runs for its side effects on the state
                // only.
                bool result = true;
                returnFlag = 0;
                return result;
            }
            static bool FilterOutputParameter(ref int nextState, ref int returnFlag, ref int branch, ParamInfo parameter)
            {
                bool result = parameter.IsOutput;
                returnFlag = 0;
                return result;
            }
            static bool RejectMethodCandidate(ref int nextState, ref int returnFlag, ref int branch, ref object closure, MethodInfo method)
            {
                bool result = false;
                returnFlag = 0;
                return result;
            }
            static void CreateInstance(ref int nextState, ref int returnFlag, ref int branch)
            {
                // Every stateless lambda shares this single instance, which is created once per
                // type.
                Instance = new Lambdas();
                returnFlag = 2;
            }
            static string GetTrimmedValue(ref int nextState, ref int returnFlag, ref int branch, XElement element)
            {
                // Surrounding whitespace in the element text is removed, so indented XML values
                // compare equal to bare ones.
                string result = element.Value.Trim();
                returnFlag = 0;
                return result;
            }
            static bool CheckFirstParameterInt(ref int nextState, ref int returnFlag, ref int branch, ref object closure, MethodInfo method)
            {
                int choice;
                if (method.GetParameters()[0].ParameterType == typeof(int)) choice = 0; else
                {
                    choice = 1;
                }
                // When the first parameter is int the check goes on to state 16; otherwise it goes
                // to 18.
                nextState = choice * 2 + 16;
                return default;
            }
            static bool IsError(ref int nextState, ref int returnFlag, ref int branch, Diagnostic diagnostic)
            {
                // Warnings and info diagnostics are left out, so only errors stop the run.
                bool result = diagnostic.Severity == DiagnosticSeverity.Error;
                returnFlag = 0;
                return result;
            }
        }
        sealed partial class FileNameClosure
        {
            static bool IsOtherFile(ref int nextState, ref int returnFlag, ref int branch, string path, FileNameClosure closure)
            {
                // Keeps every path whose file name differs from the closure's FileName; the check
                // is case-sensitive and ignores the folder.
                bool result = Path.GetFileName(path) != closure.FileName;
                returnFlag = 0;
                return result;
            }
            static FileNameClosure() => InitializeFileNameClosure();
        }
        sealed partial class ClassNameClosure
        {
            static bool HasClassName(ref int nextState, ref int returnFlag, ref int branch, ref SyntaxToken identifier, ClassDeclarationSyntax declaration, ClassNameClosure closure)
            {
                identifier = declaration.Identifier;
                // The match is on the exact identifier text, so a partial class with the same name
                // in another namespace also matches.
                bool result = identifier.Text == closure.ClassName;
                returnFlag = 0;
                return result;
            }
            static ClassNameClosure() => InitializeClassNameClosure();
        }
        sealed partial class ScriptFileEnumerator : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            /// <summary>
            /// The enumeration can only be restarted by asking the enumerable for a new enumerator.
            /// </summary>
            static void ThrowResetNotSupported(ref int nextState, ref int returnFlag, ref int branch) => throw new NotSupportedException();
            static bool AdvanceAfterFirstYield(ref int nextState, ref int returnFlag, ref int branch, ref int state, ref CodeIDECSharpComponent owner, ref object closure, ref string firstItem, ref string secondItem, ScriptFileEnumerator enumerator)
            {
                // The state is set to -1 before moving on, so a fault in the bound check leaves
                // the enumerator marked as running instead of parked on a yield.
                enumerator.state = -1;
                enumerator.index = enumerator.index + 1;
                // While index is below files.Length this gives 7 and yields the next file; once
                // the array is used up it gives 10, which ends this loop.
                nextState = (enumerator.index < enumerator.files.Length ? 1 : 0) * -3 + 10;
                return default;
            }
            static bool AdvanceAfterSecondYield(ref int nextState, ref int returnFlag, ref int branch, ref int state, ref CodeIDECSharpComponent owner, ref object closure, ref string firstItem, ref string secondItem, ScriptFileEnumerator enumerator)
            {
                enumerator.state = -1;
                enumerator.index = enumerator.index + 1;
                // The same bound check for the second loop: 11 yields the next file and 14 ends
                // it.
                nextState = (enumerator.index < enumerator.files.Length ? 1 : 0) * -3 + 14;
                return default;
            }
            static bool CheckSecondLoop(ref int nextState, ref int returnFlag, ref int branch, ref int state, ref CodeIDECSharpComponent owner, ref object closure, ref string firstItem, ref string secondItem, ScriptFileEnumerator enumerator)
            {
                nextState = (enumerator.index < enumerator.files.Length ? 1 : 0) * -3 + 14;
                return default;
            }
            static IEnumerator<string> CheckThreadForReuse(ref int nextState, ref int returnFlag, ref int branch, ref ScriptFileEnumerator result, ScriptFileEnumerator enumerator)
            {
                // Gives state 24 when the caller is on the thread that built this object and 25
                // otherwise, so only that thread can reuse this instance as its own enumerator.
                nextState = ((enumerator.initialThreadId == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 24;
                return default;
            }
            static bool YieldSecondItem(ref int nextState, ref int returnFlag, ref int branch, ref int state, ref CodeIDECSharpComponent owner, ref object closure, ref string firstItem, ref string secondItem, ScriptFileEnumerator enumerator)
            {
                secondItem = enumerator.files[enumerator.index];
                enumerator.current = secondItem;
                // State 2 tells DispatchState to resume after the second loop's yield; state 1
                // does the same for the first loop.
                enumerator.state = 2;
                bool result = true;
                returnFlag = 0;
                return result;
            }
            static string GetCurrentString(ref int nextState, ref int returnFlag, ref int branch, ScriptFileEnumerator enumerator)
            {
                string result = enumerator.current;
                returnFlag = 0;
                return result;
            }
            static bool EndEnumeration(ref int nextState, ref int returnFlag, ref int branch, ref int state, ref CodeIDECSharpComponent owner, ref object closure, ref string firstItem, ref string secondItem, ScriptFileEnumerator enumerator)
            {
                // Dropping the file array frees it as soon as the walk ends; any later MoveNext
                // finds a state above 2 and stops.
                enumerator.files = null;
                bool result = false;
                returnFlag = 0;
                return result;
            }
            static IEnumerator<string> ReuseInstance(ref int nextState, ref int returnFlag, ref int branch, ref ScriptFileEnumerator result, ScriptFileEnumerator enumerator)
            {
                // Resetting to state 0 makes the next MoveNext start the walk from the beginning.
                enumerator.state = 0;
                result = enumerator;
                nextState = 26;
                return default;
            }
            static bool YieldFirstItem(ref int nextState, ref int returnFlag, ref int branch, ref int state, ref CodeIDECSharpComponent owner, ref object closure, ref string firstItem, ref string secondItem, ScriptFileEnumerator enumerator)
            {
                firstItem = enumerator.files[enumerator.index];
                enumerator.current = firstItem;
                enumerator.state = 1;
                bool result = true;
                returnFlag = 0;
                return result;
            }
            static bool DispatchState(ref int nextState, ref int returnFlag, ref int branch, ref int state, ref CodeIDECSharpComponent owner, ref object closure, ref string firstItem, ref string secondItem, ScriptFileEnumerator enumerator)
            {
                state = enumerator.state;
                owner = enumerator.component;
                int next = state;
                // States 0, 1 and 2 map to 15, 16 and 17; any other value, including -1 and -2,
                // goes through the unsigned compare and maps to 18. A finished or disposed
                // enumerator therefore never resumes a loop.
                next = next - (next - 3) * ((uint)next > 2u ? 1 : 0) + 15;
                nextState = next;
                return default;
            }
            static IEnumerator GetNonGenericEnumerator(ref int nextState, ref int returnFlag, ref int branch, ScriptFileEnumerator enumerator)
            {
                IEnumerator<string> result = enumerator.GetStringEnumerator();
                returnFlag = 0;
                return result;
            }
            static bool StopEnumeration(ref int nextState, ref int returnFlag, ref int branch, ref int state, ref CodeIDECSharpComponent owner, ref object closure, ref string firstItem, ref string secondItem, ScriptFileEnumerator enumerator)
            {
                bool result = false;
                returnFlag = 0;
                return result;
            }
            static IEnumerator<string> CheckDisposedState(ref int nextState, ref int returnFlag, ref int branch, ref ScriptFileEnumerator result, ScriptFileEnumerator enumerator)
            {
                // Gives state 23 when the enumerator is in the cleared state -2 and 25 otherwise,
                // so reuse is only possible after ClearFields has run.
                nextState = ((enumerator.state == -2 ? 1 : 0) + -1) * -1 * 2 + 23;
                return default;
            }
            static IEnumerator<string> ReturnEnumerator(ref int nextState, ref int returnFlag, ref int branch, ref ScriptFileEnumerator result, ScriptFileEnumerator enumerator)
            {
                ScriptFileEnumerator value = result;
                returnFlag = 0;
                return value;
            }
            static void ClearFields(ref int nextState, ref int returnFlag, ref int branch, ScriptFileEnumerator enumerator)
            {
                // Setting state -2 marks the object as finished so it can be handed out again by
                // the thread that made it.
                enumerator.source = null;
                enumerator.files = null;
                enumerator.state = -2;
                returnFlag = 0;
            }
            static bool CheckFirstLoop(ref int nextState, ref int returnFlag, ref int branch, ref int state, ref CodeIDECSharpComponent owner, ref object closure, ref string firstItem, ref string secondItem, ScriptFileEnumerator enumerator)
            {
                nextState = (enumerator.index < enumerator.files.Length ? 1 : 0) * -3 + 10;
                return default;
            }
            static bool StopAtEnd(ref int nextState, ref int returnFlag, ref int branch, ref int state, ref CodeIDECSharpComponent owner, ref object closure, ref string firstItem, ref string secondItem, ScriptFileEnumerator enumerator)
            {
                bool result = false;
                returnFlag = 0;
                return result;
            }
            static IEnumerator<string> CreateEnumerator(ref int nextState, ref int returnFlag, ref int branch, ref ScriptFileEnumerator result, ScriptFileEnumerator enumerator)
            {
                // A new instance starts in state 0 and copies only the owning component, so two
                // enumerations running at once never share an index or a current item.
                result = new ScriptFileEnumerator(0);
                result.component = enumerator.component;
                ScriptFileEnumerator value = result;
                returnFlag = 0;
                return value;
            }
            static object GetCurrentObject(ref int nextState, ref int returnFlag, ref int branch, ScriptFileEnumerator enumerator)
            {
                string result = enumerator.current;
                returnFlag = 0;
                return result;
            }
            static bool StartEnumeration(ref int nextState, ref int returnFlag, ref int branch, ref int state, ref CodeIDECSharpComponent owner, ref object closure, ref string firstItem, ref string secondItem, ScriptFileEnumerator enumerator)
            {
                enumerator.state = -1;
                // State 6 when the script folder exists and 5 when it does not, so a missing
                // folder yields nothing and does not fail.
                nextState = (owner.ScriptFolderExists() ? 1 : 0) * 1 + 5;
                return default;
            }
            static ScriptFileEnumerator() => InitializeScriptFileEnumerator();
        }
    }
}
