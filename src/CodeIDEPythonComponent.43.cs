/*
 * Holds steps for dumping script variables. The steps share one large working set passed by ref:
 * the script path and lines, the GIL state, the Python scope objects, an entry enumerator, a regex
 * match, and a dictionary mapping each variable name to a (type, value) pair. Two loops run
 * through it, one over entryEnumerator and one over lines through lineIndex. Each step either
 * writes the next step number to state or ends with exitKind, sometimes also setting resumeState.
 * Every step returns default, so the list of parameter descriptions is carried in the result
 * argument, not in the return value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Python.Runtime;

namespace GhostWriter
{
/// <summary>
/// Component for executing Python code with integrated Code IDE
/// </summary>
public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
/// <summary>
/// Starts the sequence by moving to step 74; no variable is read or written.
/// </summary>
static List<ScriptSignature.ParameterInfo> DumpVariablesEnter(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ScriptSignature.ParameterInfo> result, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string pythonHome, ref Py.GILState gil, ref object scope, ref object module, ref object locals, ref IEnumerator localsEnumerator, ref object localItem, ref object localValue, ref string localName, ref Dictionary<string, (string, string)> variableTypes, ref Regex linePattern, ref IEnumerator entryEnumerator, ref string dumpText, ref string environmentKey, ref string environmentValue, ref IDisposable process, ref Dictionary<string, (string, string)> variables, ref bool hasOutput, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int count, ref object entry, ref string entryName, ref string entryType, ref bool isKnown, ref string typeName, ref string valueText, ref List<string> names, ref object keyObject, ref object valueObject, ref object typeObject, ref object reprObject, ref List<string> typeNames, ref object dynamicValue, ref object convertedValue, ref IEnumerator itemEnumerator, ref object current, ref int itemCount, ref string itemText, ref bool succeeded, ref string errorMessage, CodeIDEPythonComponent component)
{
    state = 74;
    return default;
}

static List<ScriptSignature.ParameterInfo> DumpVariablesMoveNext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ScriptSignature.ParameterInfo> result, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string pythonHome, ref Py.GILState gil, ref object scope, ref object module, ref object locals, ref IEnumerator localsEnumerator, ref object localItem, ref object localValue, ref string localName, ref Dictionary<string, (string, string)> variableTypes, ref Regex linePattern, ref IEnumerator entryEnumerator, ref string dumpText, ref string environmentKey, ref string environmentValue, ref IDisposable process, ref Dictionary<string, (string, string)> variables, ref bool hasOutput, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int count, ref object entry, ref string entryName, ref string entryType, ref bool isKnown, ref string typeName, ref string valueText, ref List<string> names, ref object keyObject, ref object valueObject, ref object typeObject, ref object reprObject, ref List<string> typeNames, ref object dynamicValue, ref object convertedValue, ref IEnumerator itemEnumerator, ref object current, ref int itemCount, ref string itemText, ref bool succeeded, ref string errorMessage, CodeIDEPythonComponent component)
{
    // entryEnumerator is held by ref as an interface, so advancing it here moves the same object
    // that later steps read. Another entry goes to 152, and exhaustion goes to 179.
    state = entryEnumerator.MoveNext() ? 152 : 179;
    return default;
}

static List<ScriptSignature.ParameterInfo> DumpVariablesDisposeProcess(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ScriptSignature.ParameterInfo> result, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string pythonHome, ref Py.GILState gil, ref object scope, ref object module, ref object locals, ref IEnumerator localsEnumerator, ref object localItem, ref object localValue, ref string localName, ref Dictionary<string, (string, string)> variableTypes, ref Regex linePattern, ref IEnumerator entryEnumerator, ref string dumpText, ref string environmentKey, ref string environmentValue, ref IDisposable process, ref Dictionary<string, (string, string)> variables, ref bool hasOutput, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int count, ref object entry, ref string entryName, ref string entryType, ref bool isKnown, ref string typeName, ref string valueText, ref List<string> names, ref object keyObject, ref object valueObject, ref object typeObject, ref object reprObject, ref List<string> typeNames, ref object dynamicValue, ref object convertedValue, ref IEnumerator itemEnumerator, ref object current, ref int itemCount, ref string itemText, ref bool succeeded, ref string errorMessage, CodeIDEPythonComponent component)
{
    // process is held only as IDisposable, so disposing is the one thing this step can do with it;
    // a null process would throw NullReferenceException. exitKind is then set to 6.
    process.Dispose();
    exitKind = 6;
    return default;
}

static List<ScriptSignature.ParameterInfo> DumpVariablesResume(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ScriptSignature.ParameterInfo> result, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string pythonHome, ref Py.GILState gil, ref object scope, ref object module, ref object locals, ref IEnumerator localsEnumerator, ref object localItem, ref object localValue, ref string localName, ref Dictionary<string, (string, string)> variableTypes, ref Regex linePattern, ref IEnumerator entryEnumerator, ref string dumpText, ref string environmentKey, ref string environmentValue, ref IDisposable process, ref Dictionary<string, (string, string)> variables, ref bool hasOutput, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int count, ref object entry, ref string entryName, ref string entryType, ref bool isKnown, ref string typeName, ref string valueText, ref List<string> names, ref object keyObject, ref object valueObject, ref object typeObject, ref object reprObject, ref List<string> typeNames, ref object dynamicValue, ref object convertedValue, ref IEnumerator itemEnumerator, ref object current, ref int itemCount, ref string itemText, ref bool succeeded, ref string errorMessage, CodeIDEPythonComponent component)
{
    // Sets exitKind 1 with resumeState 148 and leaves every variable untouched.
    exitKind = 1;
    resumeState = 148;
    return default;
}

static List<ScriptSignature.ParameterInfo> DumpVariablesExit(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ScriptSignature.ParameterInfo> result, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string pythonHome, ref Py.GILState gil, ref object scope, ref object module, ref object locals, ref IEnumerator localsEnumerator, ref object localItem, ref object localValue, ref string localName, ref Dictionary<string, (string, string)> variableTypes, ref Regex linePattern, ref IEnumerator entryEnumerator, ref string dumpText, ref string environmentKey, ref string environmentValue, ref IDisposable process, ref Dictionary<string, (string, string)> variables, ref bool hasOutput, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int count, ref object entry, ref string entryName, ref string entryType, ref bool isKnown, ref string typeName, ref string valueText, ref List<string> names, ref object keyObject, ref object valueObject, ref object typeObject, ref object reprObject, ref List<string> typeNames, ref object dynamicValue, ref object convertedValue, ref IEnumerator itemEnumerator, ref object current, ref int itemCount, ref string itemText, ref bool succeeded, ref string errorMessage, CodeIDEPythonComponent component)
{
    // Sets exitKind 6, the same code DisposeVariablesDisposeProcess sets, without disposing
    // anything.
    exitKind = 6;
    return default;
}

/// <summary>
/// Stores the fields of the current match and then steps to the next line; match must belong to the
/// current line, because lineIndex moves on only after the store.
/// </summary>
static List<ScriptSignature.ParameterInfo> DumpVariablesAddMatch(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<ScriptSignature.ParameterInfo> result, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string pythonHome, ref Py.GILState gil, ref object scope, ref object module, ref object locals, ref IEnumerator localsEnumerator, ref object localItem, ref object localValue, ref string localName, ref Dictionary<string, (string, string)> variableTypes, ref Regex linePattern, ref IEnumerator entryEnumerator, ref string dumpText, ref string environmentKey, ref string environmentValue, ref IDisposable process, ref Dictionary<string, (string, string)> variables, ref bool hasOutput, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int count, ref object entry, ref string entryName, ref string entryType, ref bool isKnown, ref string typeName, ref string valueText, ref List<string> names, ref object keyObject, ref object valueObject, ref object typeObject, ref object reprObject, ref List<string> typeNames, ref object dynamicValue, ref object convertedValue, ref IEnumerator itemEnumerator, ref object current, ref int itemCount, ref string itemText, ref bool succeeded, ref string errorMessage, CodeIDEPythonComponent component)
{
    // Groups 1 to 3 of the match become the name and a (type, value) pair; a name repeated
    // in the dump text overwrites the earlier entry.
    variables[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
    // The increment comes after the store, so each line is recorded against the index it was read
    // at.
    lineIndex = lineIndex + 1;
    // The loop continues at 80 while lines remain and exits to 87 otherwise. For example, with 3
    // lines an index of 2 becomes 3, the test 3 < 3 fails, and the step picks 87.
    state = lineIndex < lines.Length ? 80 : 87;
    return default;
}
}
}
