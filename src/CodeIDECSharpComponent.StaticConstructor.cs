/*
 * Holds the single-step helpers of the C# script component. Each takes its working variables by
 * reference, does one small piece of work, such as a type check, an index advance or a folder
 * lookup, and writes the number of the next step into state. That number is usually computed
 * arithmetically from a 0/1 condition rather than chosen by an if. Helpers that set state and have
 * a return type return default, while helpers that set branch return their real result. The nested
 * LambdaCache holds one-purpose predicates, FileNameFilter and ClassNameMatcher compare names
 * against a stored value, and ScriptFileIterator is a hand-built enumerator over script file paths
 * whose State field records where MoveNext resumes. Because every working variable lives with the
 * caller and is passed by ref, advanced enumerators and incremented indices persist from one step
 * to the next.
 */
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CSharp;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using NuGet.Versioning;
using Grasshopper;
using Python.Runtime;
using Rhino.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Xml.Linq;
using System.Security.AccessControl;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using GH_IO;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;

using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using GhostWriter.src;
using static System.Collections.Specialized.BitVector32;
using System.Collections.Immutable;
using System.Security.Policy;




namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compares the runtime type of the input parameter at inputIndex with expectedInputType. A
        /// mismatch gives 0*1+178 = 178, and a match gives 179. inputIndex must be a valid position
        /// in Params.Input. None of the other ref arguments are read or written here.
        /// </summary>
        private static void CheckInputParamType(ref int state, ref int branch, ref int step, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref int inputIndex, ref int outputIndex, ref Type expectedInputType, ref IGH_Param inputParam, ref object paramObject, ref IGH_Param newInputParam, ref int inputCount, ref int outputCount, ref Type expectedOutputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            int matches = component.Params.Input[inputIndex].GetType() != expectedInputType ? 0 : 1;
            state = matches * 1 + 178;
        }
        /// <summary>
        /// Sends a null ownerType to step 251 and a non-null one to 252. The method and methodName
        /// arguments are not read, and the returned bool is always false.
        /// </summary>
        private static bool CheckMethodOwnerType(ref int state, ref int branch, ref int step, ref MethodInfo method, Type ownerType, string methodName)
        {
            int found = ownerType == null ? 0 : 1;
            state = found * 1 + 251;
            return default;
        }
        /// <summary>
        /// Sets both parameter indices back to zero before moving to step 183, so a later pass over
        /// inputs and outputs starts from the first entry.
        /// </summary>
        private static void ResetParamIndices(ref int state, ref int branch, ref int step, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref int inputIndex, ref int outputIndex, ref Type expectedInputType, ref IGH_Param inputParam, ref object paramObject, ref IGH_Param newInputParam, ref int inputCount, ref int outputCount, ref Type expectedOutputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            inputIndex = 0;
            outputIndex = 0;
            state = 183;
        }
        /// <summary>
        /// The as cast turns a ScriptInstance of any other type into null instead of throwing, and
        /// a null ScriptInstance also stays null. A usable script leads to step 242, and a missing
        /// one leads to step 243.
        /// </summary>
        private static bool CheckPreviewScript(ref int state, ref int branch, ref int step, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script = component.ScriptInstance as CodeIDEScriptBase;
            int missing = script != null ? 0 : 1;
            state = missing * 1 + 242;
            return default;
        }
        /// <summary>
        /// Moves to the next source line. While lines remain, the step is 1*-5+365 = 360, otherwise
        /// 365. For example, with three SourceLines, lineIndex 1 becomes 2 and gives 360, and
        /// lineIndex 2 becomes 3 and gives 365.
        /// </summary>
        private static void AdvanceSourceLine(ref int state, ref int branch, ref int step, Exception caught, ref string source, ref Exception error, ref object boxed, ref bool success, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string header, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo parameter, ref ParamInfo currentParameter, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int paramIndex, ref string paramName, ref string description, ref string nickName, ref string accessText, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string typeText, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string declaration, ref int accessIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string line, ref int lineNumber, ref DefaultInterpolatedStringHandler builder10, ref string lineText, ref int lineIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref string usingName, ref string body, ref (int, int) position, ref DefaultInterpolatedStringHandler builder11, ref string wrapper, ref string code, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string packageId, ref string packageVersion, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            lineIndex = lineIndex + 1;
            state = (lineIndex < component.SourceLines.Count ? 1 : 0) * -5 + 365;
        }
        /// <summary>
        /// List&lt;string&gt;.Enumerator is a struct, so it is taken by ref to keep the MoveNext
        /// progress in the caller's variable; a copy would restart or repeat. Another file gives
        /// 1*-16+292 = 276, and the end of the list gives 292.
        /// </summary>
        private static string AdvanceFileEnumerator(ref int state, ref int branch, ref int step, Exception caught, ref FileNameFilter filter, ref object boxed, ref string folder, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> mergedUsings, ref List<string> mergedBody, ref string header, ref string body, ref string result, ref List<string> output, string mainFile)
        {
            state = (fileEnumerator.MoveNext() ? 1 : 0) * -16 + 292;
            return default;
        }
        /// <summary>
        /// Starts each call with a new empty reference list rather than reusing one, then moves to
        /// step 77.
        /// </summary>
        private static List<string> CreateReferenceList(ref int state, ref int branch, ref int step, Exception caught, ref List<string> references, ref object boxed, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageId, ref string packageVersion, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception loadError, string projectPath, CodeIDECSharpComponent component)
        {
            references = new List<string>();
            state = 77;
            return default;
        }
        /// <summary>
        /// If the component has more input parameters than the parsed inputs list, the step becomes
        /// 1*-2+171 = 169; equal or fewer gives 171. For example, 5 existing inputs against 3
        /// parsed ones gives 169.
        /// </summary>
        private static void CheckInputCount(ref int state, ref int branch, ref int step, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref int inputIndex, ref int outputIndex, ref Type expectedInputType, ref IGH_Param inputParam, ref object paramObject, ref IGH_Param newInputParam, ref int inputCount, ref int outputCount, ref Type expectedOutputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            state = (component.Params.Input.Count > inputs.Count ? 1 : 0) * -2 + 171;
        }
        /// <summary>
        /// Reads the access mode of the parameter at paramIndex and stores it in the shared access
        /// variable. Item access leads to step 223, and list or tree access leads to 224.
        /// </summary>
        private static void CheckParamAccess(ref int state, ref int branch, ref int step, Exception caught, ref object instance, ref object[] arguments, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo genericGetMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo setMethod, ref object[] setArguments, ref object[] invokeArguments, ref List<ParamInfo> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            access = parameters[paramIndex].Access;
            int notItem = access == GH_ParamAccess.item ? 0 : 1;
            state = notItem * 1 + 223;
        }
        /// <summary>
        /// A null pathEnumerator sends the flow to step 444, and an existing one sends it to 443.
        /// </summary>
        private static bool CheckPackageEnumerator(ref int state, ref int branch, ref int step, Exception caught, ref string folder, ref object boxed, ref HashSet<string> seen, ref Packages.ResolvedPackage package, ref IEnumerator<string> pathEnumerator, ref string path, ref string fileName, ref bool found, CodeIDECSharpComponent component)
        {
            int missing = pathEnumerator != null ? 0 : 1;
            state = missing * 1 + 443;
            return default;
        }
        /// <summary>
        /// Directory.Exists returns false, rather than throwing, for a null or malformed path. An
        /// existing folder leads to step 15, and a missing one leads to 14.
        /// </summary>
        private static bool CheckScriptFolder(ref int state, ref int branch, ref int step, Exception caught, ref string folder, ref string filePath, ref string content, ref bool exists, ref string backupPath, ref object boxed, CodeIDECSharpComponent component, string code)
        {
            folder = component.GetScriptFolderPath();
            state = (Directory.Exists(folder) ? 1 : 0) * 1 + 14;
            return default;
        }
        /// <summary>
        /// Runs InitializeStaticState once, before the first use of CodeIDECSharpComponent.
        /// </summary>
        static CodeIDECSharpComponent() => InitializeStaticState();

        [Serializable]
        private sealed partial class LambdaCache
        {
            /// <summary>
            /// Precondition: the method has at least two parameters and the second one is generic.
            /// GetParameters()[1] would otherwise fail on the index, and GetGenericTypeDefinition
            /// throws on a non-generic type. Only an open List&lt;&gt; counts, so a parameter
            /// declared as IList&lt;T&gt; or IEnumerable&lt;T&gt; is rejected.
            /// </summary>
            private static bool IsListParameterMethod(ref int state, ref int branch, ref int step, ref object boxed, MethodInfo method)
            {
                bool isList = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                branch = 0;
                return isList;
            }
            /// <summary>
            /// Accepts every base type and ignores its argument.
            /// </summary>
            private static bool AcceptAnyBaseType(ref int state, ref int branch, ref int step, ref object boxed, BaseTypeSyntax baseType)
            {
                bool accepted = true;
                branch = 0;
                return accepted;
            }
            /// <summary>
            /// XElement.Value joins the text of all descendant nodes, and Trim strips whitespace
            /// around that joined text.
            /// </summary>
            private static string GetTrimmedValue(ref int state, ref int branch, ref int step, XElement element)
            {
                string value = element.Value.Trim();
                branch = 0;
                return value;
            }
            /// <summary>
            /// Together with the checks for two parameters, an int first parameter and a generic
            /// second parameter, this forms one rejection funnel: every failed check leads to step
            /// 20. A generic method definition passes on to step 16.
            /// </summary>
            private static bool CheckGenericDefinition(ref int state, ref int branch, ref int step, ref object boxed, MethodInfo method)
            {
                int notGeneric = method.IsGenericMethodDefinition ? 0 : 1;
                state = notGeneric * 4 + 16;
                return default;
            }
            /// <summary>
            /// An int first parameter leads to 18, anything else leads to 20, the shared rejection
            /// step.
            /// </summary>
            private static bool CheckFirstParamIsInt(ref int state, ref int branch, ref int step, ref object boxed, MethodInfo method)
            {
                int notInt = method.GetParameters()[0].ParameterType == typeof(int) ? 0 : 1;
                state = notInt * 2 + 18;
                return default;
            }
            /// <summary>
            /// Returns false for every method. The argument is not inspected.
            /// </summary>
            private static bool RejectMethod(ref int state, ref int branch, ref int step, ref object boxed, MethodInfo method)
            {
                bool accepted = false;
                branch = 0;
                return accepted;
            }
            /// <summary>
            /// Same result as RejectMethod: every method is rejected without being inspected.
            /// </summary>
            private static bool RejectAnyMethod(ref int state, ref int branch, ref int step, ref object boxed, MethodInfo method)
            {
                bool accepted = false;
                branch = 0;
                return accepted;
            }
            /// <summary>
            /// Uses the Roslyn Diagnostic text form, which includes the diagnostic id and message.
            /// </summary>
            private static string DiagnosticToString(ref int state, ref int branch, ref int step, Diagnostic diagnostic)
            {
                string text = diagnostic.ToString();
                branch = 0;
                return text;
            }
            /// <summary>
            /// Keeps errors only. Warning, Info and Hidden diagnostics all return false.
            /// </summary>
            private static bool IsErrorDiagnostic(ref int state, ref int branch, ref int step, Diagnostic diagnostic)
            {
                bool isError = diagnostic.Severity == DiagnosticSeverity.Error;
                branch = 0;
                return isError;
            }
            /// <summary>
            /// Selects output entries. The input predicates below return the exact negation, so
            /// each ParamInfo falls into exactly one of the two groups.
            /// </summary>
            private static bool IsOutputParameter(ref int state, ref int branch, ref int step, ParamInfo parameter)
            {
                bool isOutput = parameter.IsOutput;
                branch = 0;
                return isOutput;
            }
            /// <summary>
            /// Duplicates IsOutputParameter and gives the same result for the same ParamInfo.
            /// </summary>
            private static bool IsOutputParam(ref int state, ref int branch, ref int step, ParamInfo parameter)
            {
                bool isOutput = parameter.IsOutput;
                branch = 0;
                return isOutput;
            }
            /// <summary>
            /// Returns the method identifier through the ref argument and compares its text with a
            /// three-character name assembled at runtime from XOR pairs. The string == operator is
            /// ordinal and case-sensitive, so only an exact spelling matches.
            /// </summary>
            private static bool IsEntryMethod(ref int state, ref int branch, ref int step, ref SyntaxToken identifier, ref object buffer, MethodDeclarationSyntax method)
            {
                identifier = method.Identifier;
                string text = identifier.Text;
                char[] nameChars = new char[3];
                buffer = nameChars;
                ((char[])buffer)[0] = unchecked((char)(67u ^ 17u));
                ((char[])buffer)[1] = unchecked((char)(246u ^ 131u));
                ((char[])buffer)[2] = unchecked((char)(183u ^ 217u));
                bool matches = text == new string(nameChars);
                branch = 0;
                return matches;
            }
            /// <summary>
            /// A generic second parameter leads to 19, and anything else leads to the shared
            /// rejection step 20.
            /// </summary>
            private static bool CheckSecondParamGeneric(ref int state, ref int branch, ref int step, ref object boxed, MethodInfo method)
            {
                int notGeneric = method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1;
                state = notGeneric * 1 + 19;
                return default;
            }
            /// <summary>
            /// The nested arithmetic maps exactly two parameters to (1-1)*-1*3+17 = 17 and any
            /// other count to (0-1)*-1*3+17 = 20.
            /// </summary>
            private static bool CheckTwoParameters(ref int state, ref int branch, ref int step, ref object boxed, MethodInfo method)
            {
                state = ((method.GetParameters().Length == 2 ? 1 : 0) - 1) * -1 * 3 + 17;
                return default;
            }
            /// <summary>
            /// Replaces the static Instance with a new LambdaCache and reports branch 2 instead of
            /// 0.
            /// </summary>
            private static void CreateInstance(ref int state, ref int branch, ref int step)
            {
                Instance = new CodeIDECSharpComponent.LambdaCache();
                branch = 2;
            }
            /// <summary>
            /// Complement of the output predicates: true for every entry whose IsOutput is false.
            /// </summary>
            private static bool IsInputParameter(ref int state, ref int branch, ref int step, ParamInfo parameter)
            {
                bool isInput = !parameter.IsOutput;
                branch = 0;
                return isInput;
            }
            /// <summary>
            /// Duplicates IsInputParameter.
            /// </summary>
            private static bool IsInputParam(ref int state, ref int branch, ref int step, ParamInfo parameter)
            {
                bool isInput = !parameter.IsOutput;
                branch = 0;
                return isInput;
            }
            /// <summary>
            /// Unlike CheckFirstParamIsInt, this returns the answer directly instead of choosing a
            /// step. It still needs at least one parameter.
            /// </summary>
            private static bool IsFirstParamInt(ref int state, ref int branch, ref int step, ref object boxed, MethodInfo method)
            {
                bool isInt = method.GetParameters()[0].ParameterType == typeof(int);
                branch = 0;
                return isInt;
            }
            /// <summary>
            /// Same test as IsOutputParameter, returned as a final result.
            /// </summary>
            private static bool SelectOutputs(ref int state, ref int branch, ref int step, ParamInfo parameter)
            {
                bool isOutput = parameter.IsOutput;
                branch = 0;
                return isOutput;
            }
            /// <summary>
            /// Same test as IsInputParameter, returned as a final result.
            /// </summary>
            private static bool SelectInputs(ref int state, ref int branch, ref int step, ParamInfo parameter)
            {
                bool isInput = !parameter.IsOutput;
                branch = 0;
                return isInput;
            }
            /// <summary>
            /// Another output selector with the same rule as IsOutputParameter.
            /// </summary>
            private static bool IsOutputEntry(ref int state, ref int branch, ref int step, ParamInfo parameter)
            {
                bool isOutput = parameter.IsOutput;
                branch = 0;
                return isOutput;
            }
        }
        private sealed partial class FileNameFilter
        {
            /// <summary>
            /// Path.GetFileName drops the directory part, so only the bare file name is compared,
            /// and it is compared case-sensitively. The result is true for every file whose name
            /// differs from the stored FileName.
            /// </summary>
            private static bool IsOtherFile(ref int state, ref int branch, ref int step, string path, CodeIDECSharpComponent.FileNameFilter filter)
            {
                bool isOther = Path.GetFileName(path) != filter.FileName;
                branch = 0;
                return isOther;
            }
            /// <summary>
            /// Runs InitializeFilterState once, before the first use of FileNameFilter.
            /// </summary>
            static FileNameFilter() => InitializeFilterState();
        }
        private sealed partial class ClassNameMatcher
        {
            /// <summary>
            /// Returns the class identifier through the ref argument and matches it against
            /// ClassName with an ordinal, case-sensitive comparison.
            /// </summary>
            private static bool IsMatchingClass(ref int state, ref int branch, ref int step, ref SyntaxToken identifier, ClassDeclarationSyntax declaration, ClassNameMatcher matcher)
            {
                identifier = declaration.Identifier;
                bool matches = identifier.Text == matcher.ClassName;
                branch = 0;
                return matches;
            }
            /// <summary>
            /// Runs InitializeMatcherState once, before the first use of ClassNameMatcher.
            /// </summary>
            static ClassNameMatcher() => InitializeMatcherState();
        }
        private sealed partial class ScriptFileIterator : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Rewinds the iterator to State 0 and hands back the same object instead of allocating
            /// a new one, then moves to step 26.
            /// </summary>
            private static IEnumerator<string> ReuseSelf(ref int state, ref int branch, ref int step, ref ScriptFileIterator iterator, ScriptFileIterator source)
            {
                source.State = 0;
                iterator = source;
                state = 26;
                return default;
            }
            /// <summary>
            /// Maps the resume State to a step. For 0, 1 and 2 the unsigned test is false, so the
            /// step is State+15, giving 15, 16 and 17. For any other value, including -1 and -2,
            /// which become huge when cast to uint, the step is s-(s-3)+15 = 18.
            /// </summary>
            private static bool DispatchState(ref int state, ref int branch, ref int step, ref int currentState, ref CodeIDECSharpComponent owner, ref object boxed, ref string file, ref string entry, ScriptFileIterator iterator)
            {
                currentState = iterator.State;
                owner = iterator.Owner;
                int next = currentState;
                next = next - (next - 3) * ((uint)next > 2u ? 1 : 0) + 15;
                state = next;
                return default;
            }
            /// <summary>
            /// Ends the GetEnumerator sequence by returning whichever iterator the earlier steps
            /// chose.
            /// </summary>
            private static IEnumerator<string> ReturnIterator(ref int state, ref int branch, ref int step, ref ScriptFileIterator iterator, ScriptFileIterator source)
            {
                ScriptFileIterator result = iterator;
                branch = 0;
                return result;
            }
            /// <summary>
            /// Yields Files[Index] and stores State 2, so the next MoveNext resumes at step 17, the
            /// continuation that follows this yield.
            /// </summary>
            private static bool YieldFileAtIndex(ref int state, ref int branch, ref int step, ref int currentState, ref CodeIDECSharpComponent owner, ref object boxed, ref string file, ref string entry, ScriptFileIterator iterator)
            {
                entry = iterator.Files[iterator.Index];
                iterator.CurrentFile = entry;
                iterator.State = 2;
                bool yielded = true;
                branch = 0;
                return yielded;
            }
            /// <summary>
            /// Drops the folder and file list and marks the iterator with -2. DispatchState maps -2
            /// to step 18, like every value outside 0 to 2.
            /// </summary>
            private static void DisposeIterator(ref int state, ref int branch, ref int step, ScriptFileIterator iterator)
            {
                iterator.FolderPath = null;
                iterator.Files = null;
                iterator.State = -2;
                branch = 0;
            }
            /// <summary>
            /// A State of -2 gives ((1)-1)*-1*2+23 = 23, and any other State gives 25.
            /// </summary>
            private static IEnumerator<string> CheckDisposedState(ref int state, ref int branch, ref int step, ref ScriptFileIterator iterator, ScriptFileIterator source)
            {
                state = ((source.State == -2 ? 1 : 0) - 1) * -1 * 2 + 23;
                return default;
            }
            /// <summary>
            /// Returns the last yielded path and does not move the iterator.
            /// </summary>
            private static string GetCurrent(ref int state, ref int branch, ref int step, ScriptFileIterator iterator)
            {
                string current = iterator.CurrentFile;
                branch = 0;
                return current;
            }
            /// <summary>
            /// Rewinding is not supported; the only way to restart is to call GetEnumerator again.
            /// </summary>
            private static void Reset(ref int state, ref int branch, ref int step) => throw new NotSupportedException();
            /// <summary>
            /// Reports the end of the sequence without changing State or Files.
            /// </summary>
            private static bool StopIteration(ref int state, ref int branch, ref int step, ref int currentState, ref CodeIDECSharpComponent owner, ref object boxed, ref string file, ref string entry, ScriptFileIterator iterator)
            {
                bool hasMore = false;
                branch = 0;
                return hasMore;
            }
            /// <summary>
            /// If Index is still within Files, the step is 7, otherwise 10. Files must be non-null
            /// here, or reading Length fails.
            /// </summary>
            private static bool CheckIndexInRange(ref int state, ref int branch, ref int step, ref int currentState, ref CodeIDECSharpComponent owner, ref object boxed, ref string file, ref string entry, ScriptFileIterator iterator)
            {
                state = (iterator.Index < iterator.Files.Length ? 1 : 0) * -3 + 10;
                return default;
            }
            /// <summary>
            /// Yields Files[Index] and stores State 1, so the next MoveNext resumes at step 16,
            /// separate from the State 2 path.
            /// </summary>
            private static bool YieldFile(ref int state, ref int branch, ref int step, ref int currentState, ref CodeIDECSharpComponent owner, ref object boxed, ref string file, ref string entry, ScriptFileIterator iterator)
            {
                file = iterator.Files[iterator.Index];
                iterator.CurrentFile = file;
                iterator.State = 1;
                bool yielded = true;
                branch = 0;
                return yielded;
            }
            /// <summary>
            /// Marks the iterator as running (-1) while it advances Index. It then moves to step 11
            /// if an entry remains and to 14 at the end. This is the pair used by the State 2 loop.
            /// </summary>
            private static bool AdvanceIndex(ref int state, ref int branch, ref int step, ref int currentState, ref CodeIDECSharpComponent owner, ref object boxed, ref string file, ref string entry, ScriptFileIterator iterator)
            {
                iterator.State = -1;
                iterator.Index = iterator.Index + 1;
                state = (iterator.Index < iterator.Files.Length ? 1 : 0) * -3 + 14;
                return default;
            }
            /// <summary>
            /// Returns false to signal that no file is left.
            /// </summary>
            private static bool FinishIteration(ref int state, ref int branch, ref int step, ref int currentState, ref CodeIDECSharpComponent owner, ref object boxed, ref string file, ref string entry, ScriptFileIterator iterator)
            {
                bool hasMore = false;
                branch = 0;
                return hasMore;
            }
            /// <summary>
            /// Builds a new iterator in State 0 for a second or cross-thread enumeration. Only
            /// Owner is copied; FolderPath, Files and Index start fresh.
            /// </summary>
            private static IEnumerator<string> CreateFreshIterator(ref int state, ref int branch, ref int step, ref ScriptFileIterator iterator, ScriptFileIterator source)
            {
                iterator = new ScriptFileIterator(0);
                iterator.Owner = source.Owner;
                ScriptFileIterator result = iterator;
                branch = 0;
                return result;
            }
            /// <summary>
            /// Same as AdvanceIndex, except that it feeds the 7/10 pair used by the State 1 loop.
            /// For example, with 3 files, Index 2 becomes 3, so the step is 10.
            /// </summary>
            private static bool AdvanceToNext(ref int state, ref int branch, ref int step, ref int currentState, ref CodeIDECSharpComponent owner, ref object boxed, ref string file, ref string entry, ScriptFileIterator iterator)
            {
                iterator.State = -1;
                iterator.Index = iterator.Index + 1;
                state = (iterator.Index < iterator.Files.Length ? 1 : 0) * -3 + 10;
                return default;
            }
            /// <summary>
            /// Marks the iterator as running and asks the owner for its script folder. An existing
            /// folder leads to step 6, and a missing one leads to 5.
            /// </summary>
            private static bool ResolveFolder(ref int state, ref int branch, ref int step, ref int currentState, ref CodeIDECSharpComponent owner, ref object boxed, ref string file, ref string entry, ScriptFileIterator iterator)
            {
                iterator.State = -1;
                iterator.FolderPath = owner.GetScriptFolderPath();
                state = (Directory.Exists(iterator.FolderPath) ? 1 : 0) * 1 + 5;
                return default;
            }
            /// <summary>
            /// Serves IEnumerable.GetEnumerator by delegating to the typed enumerator, so both
            /// interfaces share the same thread and state checks.
            /// </summary>
            private static IEnumerator GetNonGenericEnumerator(ref int state, ref int branch, ref int step, ScriptFileIterator iterator)
            {
                IEnumerator<string> enumerator = iterator.GetTypedEnumerator();
                branch = 0;
                return enumerator;
            }
            /// <summary>
            /// Re-tests Index without advancing it: 11 while an entry remains, 14 at the end.
            /// </summary>
            private static bool CheckNextIndex(ref int state, ref int branch, ref int step, ref int currentState, ref CodeIDECSharpComponent owner, ref object boxed, ref string file, ref string entry, ScriptFileIterator iterator)
            {
                state = (iterator.Index < iterator.Files.Length ? 1 : 0) * -3 + 14;
                return default;
            }
            /// <summary>
            /// Releases the file list at the end of enumeration and reports false. Any later step
            /// that reads Files.Length needs a new list first.
            /// </summary>
            private static bool ClearFiles(ref int state, ref int branch, ref int step, ref int currentState, ref CodeIDECSharpComponent owner, ref object boxed, ref string file, ref string entry, ScriptFileIterator iterator)
            {
                iterator.Files = null;
                bool hasMore = false;
                branch = 0;
                return hasMore;
            }
            /// <summary>
            /// An enumerator requested on the thread that created it gives step 24, and one
            /// requested on any other thread gives 25. This keeps a single iterator object from
            /// being shared across threads.
            /// </summary>
            private static IEnumerator<string> CheckOwningThread(ref int state, ref int branch, ref int step, ref ScriptFileIterator iterator, ScriptFileIterator source)
            {
                state = ((source.InitialThreadId == Environment.CurrentManagedThreadId ? 1 : 0) - 1) * -1 * 1 + 24;
                return default;
            }
            /// <summary>
            /// Returns the same CurrentFile as GetCurrent, typed as object for the non-generic
            /// IEnumerator.
            /// </summary>
            private static object GetCurrentObject(ref int state, ref int branch, ref int step, ScriptFileIterator iterator)
            {
                string current = iterator.CurrentFile;
                branch = 0;
                return current;
            }
            /// <summary>
            /// Runs InitializeIteratorState once, before the first use of ScriptFileIterator.
            /// </summary>
            static ScriptFileIterator() => InitializeIteratorState();
        }
    }
}
