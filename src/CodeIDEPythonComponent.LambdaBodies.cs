using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using Rhino.PlugIns;
namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    // Security: this copy's PyRuntimeInfo part repeats the kept one
    // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
    public partial class PyRuntimeInfo
    {
      static PyRuntimeInfo() => StructLayoutAttributeRemoveNamedPermissionSet();
      private static string GetPrimaryValue(ref int next, ref int state, ref int spare, PyRuntimeInfo runtime)
      {
        string value = runtime.UCOMITypeLibAddIdentities;
        state = 0;
        return value;
      }
      private static void SetSecondaryValue(ref int next, ref int state, ref int spare, PyRuntimeInfo runtime, string value)
      {
        runtime.DelegateWellKnownServiceTypeEntry = value;
        state = 0;
      }
      private static string GetTertiaryValue(ref int next, ref int state, ref int spare, PyRuntimeInfo runtime)
      {
        string value = runtime.getAppDomainInitializerArgumentsGetEventProps;
        state = 0;
        return value;
      }
      private static void SetPrimaryValue(ref int next, ref int state, ref int spare, PyRuntimeInfo runtime, string value)
      {
        runtime.UCOMITypeLibAddIdentities = value;
        state = 0;
      }
    }
#endif
    private sealed partial class StringPairScope
    {
      static StringPairScope() => FrameworkEventSourceControlPrincipal();
      private static string GetFirst(ref int next, ref int state, ref int spare, StringPairScope scope)
      {
        string first = scope.getArrayWriteEventErrorCode;
        state = 0;
        return first;
      }
      private static string GetSecond(ref int next, ref int state, ref int spare, StringPairScope scope)
      {
        string second = scope.getDefaultInterfacesetIterationCount;
        // Like the other accessors, this one resets state to 0.
        state = 0;
        return second;
      }
      private static void SetFirst(ref int next, ref int state, ref int spare, StringPairScope scope, string value)
      {
        scope.getArrayWriteEventErrorCode = value;
        state = 0;
      }
      private static void SetSecond(ref int next, ref int state, ref int spare, StringPairScope scope, string value)
      {
        scope.getDefaultInterfacesetIterationCount = value;
        state = 0;
      }
    }
    private sealed partial class RuntimeMessageScope
    {
      static RuntimeMessageScope() => TargetSiteGetAccessControl();
      private static Tuple<GH_RuntimeMessageLevel, string> GetMessage(ref int next, ref int state, ref int spare, RuntimeMessageScope scope)
      {
        Tuple<GH_RuntimeMessageLevel, string> message = scope.DurationIndexOf;
        state = 0;
        return message;
      }
      private static PyRuntimeInfo GetRuntime(ref int next, ref int state, ref int spare, RuntimeMessageScope scope)
      {
        PyRuntimeInfo runtime = scope.FromUnixTimeMillisecondssetRng;
        state = 0;
        return runtime;
      }
    }
    [Serializable]
    private sealed partial class LambdaBodies
    {
      /// <summary>
      /// Reads the parsed version out of a runtime/version pair. The version is null when the
      /// runtime's PythonVersion string did not parse, so callers must check it before comparing.
      /// </summary>
      private static Version SelectVersion(ref int next, ref int state, ref int spare, RuntimeCandidate<PyRuntimeInfo, Version> pair)
      {
        Version version = pair.Version;
        state = 0;
        return version;
      }
      private static string QuoteText(ref int next, ref int state, ref int spare, ref object buffer, string text)
      {
        // Wraps the text in double quotes without escaping, so any quote already inside the text
        // ends up unbalanced in the result.
        char[] open = new[] { '"' };
        buffer = open;
        string result = new string(open);
        result += text;
        char[] close = new[] { '"' };
        buffer = close;
        result += new string(close);
        state = 0;
        return result;
      }
      private static RuntimeCandidate<PyRuntimeInfo, Version> PairWithVersion(ref int next, ref int state, ref int spare, ref Version version, PyRuntimeInfo runtime)
      {
        // Version.TryParse sets version to null on failure, but the conditional makes the null
        // explicit. A runtime whose PythonVersion is "3.9.7" pairs with 3.9.7, while an empty or
        // free-text value pairs with null instead of throwing.
        var pair = new RuntimeCandidate<PyRuntimeInfo, Version>(runtime, Version.TryParse(runtime.PythonVersion, out version) ? version : null);
        state = 0;
        return pair;
      }
      private static string TrimCarriageReturn(ref int next, ref int state, ref int spare, string line)
      {
        // Only trailing carriage returns are removed. This handles CRLF text that was split on
        // '\n', while leading whitespace, and so Python indentation, is kept.
        string trimmed = line.TrimEnd('\r');
        state = 0;
        return trimmed;
      }
      private static bool AlwaysFalse(ref int next, ref int state, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
      {
        bool result = false;
        state = 0;
        return result;
      }
      private static string ReturnLine(ref int next, ref int state, ref int spare, string line)
      {
        string result = line;
        state = 0;
        return result;
      }
      private static bool HasContent(ref int next, ref int state, ref int spare, string line)
      {
        // A null, empty or whitespace-only line counts as having no content and gets filtered out.
        bool hasContent = !string.IsNullOrWhiteSpace(line);
        state = 0;
        return hasContent;
      }
      private static bool RouteOnGenericDefinition(ref int next, ref int state, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
      {
        // Generic method definitions go to 10 and all others to 14, so open generics stop at the
        // first check.
        next = (method.IsGenericMethodDefinition ? 0 : 1) * 4 + 10;
        bool result = false;
        return result;
      }
      private static bool IsSecondParameterList(ref int next, ref int state, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
      {
        // Precondition: the method has at least two parameters and the second one is generic,
        // otherwise indexing or GetGenericTypeDefinition throws. Any closed List<T> passes,
        // whatever T is.
        bool isList = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
        state = 0;
        return isList;
      }
      private static string ReturnText(ref int next, ref int state, ref int spare, string text)
      {
        string result = text;
        state = 0;
        return result;
      }
      private static PyRuntimeInfo SelectRuntime(ref int next, ref int state, ref int spare, RuntimeCandidate<PyRuntimeInfo, Version> pair)
      {
        PyRuntimeInfo runtime = pair.Runtime;
        state = 0;
        return runtime;
      }
      private static bool IsOutputParameter(ref int next, ref int state, ref int spare, ParamInfo parameter)
      {
        var IsOutput = parameter.IsOutput;
        state = 0;
        return IsOutput;
      }
      private static bool IsInputParameter(ref int next, ref int state, ref int spare, ParamInfo parameter)
      {
        // This is the logical inverse of IsOutputParameter, so every parameter is either an input
        // or an output.
        var isInput = !parameter.IsOutput;
        state = 0;
        return isInput;
      }
      private static void CreateInstance(ref int next, ref int state, ref int spare)
      {
        // Creates the shared instance that the static lambda bodies are bound to, and sets state
        // to 2 rather than 0.
        InArgsAccessDeniedCallback = new CodeIDEPythonComponent.LambdaBodies();
        state = 2;
      }
      private static bool IsInputParameterAlt(ref int next, ref int state, ref int spare, ParamInfo parameter)
      {
        var isInput = !parameter.IsOutput;
        state = 0;
        return isInput;
      }
      private static bool RouteOnParameterCount(ref int next, ref int state, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
      {
        // Sends methods with exactly two parameters to 11 and all others to 14. (1 - isTwo) * 3 +
        // 11 gives 11 for a match and 14 for a miss.
        next = (((method.GetParameters().Length == 2 ? 1 : 0) - 1) * -1) * 3 + 11;
        bool result = false;
        return result;
      }
      private static string TrimText(ref int next, ref int state, ref int spare, string text)
      {
        // Trim strips both ends, so unlike TrimCarriageReturn this also drops indentation.
        string result = text.Trim();
        state = 0;
        return result;
      }
      private static bool AlwaysFalseAlt(ref int next, ref int state, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
      {
        bool result = false;
        state = 0;
        return result;
      }
      private static bool RouteOnSecondParameterGeneric(ref int next, ref int state, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
      {
        // Routes to 13 when the second parameter type is generic and to 14 otherwise. This check
        // runs before GetGenericTypeDefinition, which throws on a non-generic type.
        next = (method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1) * 1 + 13;
        bool result = false;
        return result;
      }
      private static bool IsOutputParameterAlt(ref int next, ref int state, ref int spare, ParamInfo parameter)
      {
        var IsOutput = parameter.IsOutput;
        state = 0;
        return IsOutput;
      }
      private static bool IsNotBlank(ref int next, ref int state, ref int spare, string text)
      {
        bool notBlank = !string.IsNullOrWhiteSpace(text);
        state = 0;
        return notBlank;
      }
      private static bool IsNotComment(ref int next, ref int state, ref int spare, ref object buffer, string line)
      {
        char[] marker = new[] { '#' };
        buffer = marker;
        // The test uses StartsWith with no trimming, so an indented "   # note" still counts as
        // code. Callers that want to skip such lines have to trim first.
        bool notComment = !line.StartsWith(new string(marker));
        state = 0;
        return notComment;
      }
      private static string ReturnPath(ref int next, ref int state, ref int spare, string path)
      {
        string result = path;
        state = 0;
        return result;
      }
      private static bool IsFirstParameterInt(ref int next, ref int state, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
      {
        bool isInt = method.GetParameters()[0].ParameterType == typeof(int);
        state = 0;
        return isInt;
      }
      private static string ReturnName(ref int next, ref int state, ref int spare, string name)
      {
        string result = name;
        state = 0;
        return result;
      }
      private static bool RouteOnFirstParameterInt(ref int next, ref int state, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
      {
        // Routes to 12 when the first parameter is an int and to 14 otherwise. (1 - isInt) * 2 +
        // 12 gives 12 for a match and 14 for a miss.
        next = (((method.GetParameters()[0].ParameterType == typeof(int) ? 1 : 0) - 1) * -1) * 2 + 12;
        bool result = false;
        return result;
      }
      private static string SelectPythonVersion(ref int next, ref int state, ref int spare, PyRuntimeInfo runtime)
      {
        string version = runtime.PythonVersion;
        state = 0;
        return version;
      }
      private static string ReturnValue(ref int next, ref int state, ref int spare, string value)
      {
        string result = value;
        state = 0;
        return result;
      }
      private static string ReturnEntry(ref int next, ref int state, ref int spare, string entry)
      {
        string result = entry;
        state = 0;
        return result;
      }
    }
    private sealed partial class ApplyScope {
      static ApplyScope() => TrimNextChannelSink();
      private static void Apply(ref int next, ref int state, ref int spare, ApplyScope scope)
      {
        // Applies the stored argument to the scope's target through WinCEgetIsAuthenticated.
        scope.getAssemblyReferenceSectiongetMonitoringSurvivedProcessMemorySize.WinCEgetIsAuthenticated(scope.TryPopRangeIsInvalidNumber);
        state = 0;
      }
    }
    private sealed partial class RuntimeMatchScope
    {
      static RuntimeMatchScope() => GetObjectForIUnknownSetAsNULL();
      private static bool HasSameVersion(ref int next, ref int state, ref int spare, RuntimeMatchScope scope, PyRuntimeInfo runtime)
      {
        // Version strings are compared as text, ignoring case, so "3.9" and "3.9.0" do not match
        // here even though they parse to related versions.
        bool sameVersion = string.Equals(scope.GetElementCaseInsensitiveComparer.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
        state = 0;
        return sameVersion;
      }
      private static bool NeverMatches(ref int next, ref int state, ref int spare, RuntimeMatchScope scope, PyRuntimeInfo runtime)
      {
        bool result = false;
        state = 0;
        return result;
      }
      private static bool HasSameVersionAlt(ref int next, ref int state, ref int spare, RuntimeMatchScope scope, PyRuntimeInfo runtime)
      {
        bool sameVersion = string.Equals(scope.GetElementCaseInsensitiveComparer.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
        state = 0;
        return sameVersion;
      }
      private static bool NeverMatchesVersion(ref int next, ref int state, ref int spare, RuntimeCandidate<PyRuntimeInfo, Version> pair, RuntimeMatchScope scope)
      {
        bool result = false;
        state = 0;
        return result;
      }
      private static bool RouteOnExecutable(ref int next, ref int state, ref int spare, RuntimeMatchScope scope, PyRuntimeInfo runtime)
      {
        // Routes to 2 when the executable paths match under CompressedSid and to 3 otherwise. The
        // result value is ignored; only next carries the outcome.
        next = (CodeIDEPythonComponent.PathsEqual(scope.GetElementCaseInsensitiveComparer.PythonExe, runtime.PythonExe) ? 0 : 1) * 1 + 2;
        bool result = false;
        return result;
      }
      private static bool RouteOnVersion(ref int next, ref int state, ref int spare, RuntimeCandidate<PyRuntimeInfo, Version> pair, RuntimeMatchScope scope)
      {
        // Routes to 6 when the pair has a version and to 7 when it does not. A runtime with an
        // unparsable version therefore never reaches IsNewerVersion, whose CompareTo call on the
        // version would throw on null.
        next = (pair.Version != null ? 0 : 1) * 1 + 6;
        bool result = false;
        return result;
      }
      private static bool IsNewerVersion(ref int next, ref int state, ref int spare, RuntimeCandidate<PyRuntimeInfo, Version> pair, RuntimeMatchScope scope)
      {
        // CompareTo is positive only when the pair's version is strictly greater, so for a scope
        // version of 3.9 a pair of 3.10 counts as newer and an equal 3.9 does not. Parsed versions
        // compare numerically, not as text.
        bool isNewer = pair.Version.CompareTo(scope.SignalAndWaitNoAsyncCurrentCulture) > 0;
        state = 0;
        return isNewer;
      }
    }
  }
}
