    /*
     * Steps of a flow that runs a process and takes text from its output. Two steps either hand
     * back outputText or record codes, and one branches on whether a process object exists.
     * Another adopts a candidate string as the result text.
     */
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Text.RegularExpressions;
    using Grasshopper.Kernel;
    using Rhino.Geometry;
    using Python.Runtime;
    namespace GhostWriter {
    public partial class CodeIDEPythonComponent {
        /// <summary>
        /// The only step here whose return value carries data: outputText comes back as the string
        /// result, with pendingState 0 recorded alongside.
        /// </summary>
        private static string GetCultureInfoICustomAttributeProvider(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            Exception ex,
            ref Process process,
            ref object attributeValue,
            ref Regex pattern,
            ref IEnumerator matchIter,
            ref string matchValue,
            ref string pythonPath,
            ref string outputText,
            ref IDisposable iterDisposable
        ) {
            var _output = outputText;
            pendingState = 0;
            return _output;
        }

        /// <summary>
        /// Records pendingState 3 and cachedCallableCount 383 and returns null.
        /// </summary>
        private static string IsFamilyOrAssemblyIProducerConsumerCollection(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            Exception ex,
            ref Process process,
            ref object attributeValue,
            ref Regex pattern,
            ref IEnumerator matchIter,
            ref string matchValue,
            ref string pythonPath,
            ref string outputText,
            ref IDisposable iterDisposable
        ) {
            pendingState = 3;
            cachedCallableCount = 383;
            return default;
        }

        private static string COORDFullDateTimePattern(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            Exception ex,
            ref Process process,
            ref object attributeValue,
            ref Regex pattern,
            ref IEnumerator matchIter,
            ref string standardOutput,
            ref string errorOutput,
            ref string outputLine,
            ref string candidateText,
            ref string resultText,
            ref string pathText,
            ref IDisposable iterDisposable
        ) {
            // Goes to 442 when a Process object is present and to 443 when process is null, so the
            // null case has its own path and no member of process is touched here.
            var _nextState = process != null ? 442 : 443;
            state = _nextState;
            return default;
        }

        private static string FromAsyncTrimPromisegetFlowControl(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            Exception ex,
            ref Process process,
            ref object attributeValue,
            ref Regex pattern,
            ref IEnumerator matchIter,
            ref string standardOutput,
            ref string errorOutput,
            ref string outputLine,
            ref string candidateText,
            ref string resultText,
            ref string pathText,
            ref IDisposable iterDisposable
        ) {
            // Copies candidateText into resultText so the chosen text sits where later steps read
            // it. The codes written are 5 and 447, and the return value is null, so the text
            // travels only through the ref local.
            var _candidate = candidateText;
            resultText = _candidate;
            pendingState = 5;
            cachedCallableCount = 447;
            return default;
        }
    }
}
