/*
 * Checks a Python runtime candidate or runtime info against the runtime info and version held on
 * the nested-class instance, with one static routine per check. All of them share the same three
 * by-reference integers. Each routine returns a bool and writes exactly one of the first two
 * integers. Those that zero the second return either a comparison result or a constant false, and
 * the two that branch instead write a small code into the first and return false. None reads or
 * writes the third integer, and the static constructor runs one static routine once.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.IO.MemoryMappedFiles;
using System.Linq.Expressions;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.XPath;

using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;

using Eto.Drawing;
using Eto.Forms;

using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private sealed partial class GetOneYearLocalFromUtcMLangEncoder
        {
            /// <summary>
            /// Reports false whatever the candidate is, after zeroing the second integer.
            /// </summary>
            private static bool ProcessMessageStartMessageId(ref int GetSpecialFolderaW, ref int setCommandLineObjectCache, ref int IDNToASCIIGetByteCount, RuntimeCandidate<PyRuntimeInfo, System.Version> ggla, GetOneYearLocalFromUtcMLangEncoder PermanentID)
            {
                bool ExceptionBlock = false;
                setCommandLineObjectCache = 0;
                return ExceptionBlock;
            }

            private static bool ErrorsAssemblyKeyNameAttribute(ref int GetSpecialFolderaW, ref int setCommandLineObjectCache, ref int IDNToASCIIGetByteCount, RuntimeCandidate<PyRuntimeInfo, System.Version> ggla, GetOneYearLocalFromUtcMLangEncoder PermanentID)
            {
                // A candidate with no Version gives 1 and any other gives 0, so the code written
                // to the first integer is 7 for a null Version (1*1+6) and 6 otherwise.
                int IndexOfAnyNotInCharNotRegexFunctionData = ggla.Version != null ? 0 : 1;
                int setPyQueryData = IndexOfAnyNotInCharNotRegexFunctionData * 1 + 6;
                GetSpecialFolderaW = setPyQueryData;
                // The result is false in both branches, so the outcome is carried only by the
                // first integer.
                bool startHttpServer = default;
                return startHttpServer;
            }

            private static bool ProcessMessagesetUI(ref int GetSpecialFolderaW, ref int setCommandLineObjectCache, ref int IDNToASCIIGetByteCount, GetOneYearLocalFromUtcMLangEncoder MELSErrorException, PyRuntimeInfo commandData)
            {
                // The PythonVersion strings are matched ordinally and case-insensitively, so a
                // difference in letter case still counts as equal while any other difference does
                // not. Two null strings match, and a single null does not.
                bool DateTimeParseIgnorePunctuationTYPEFLAGFCONTROL = string.Equals(MELSErrorException.DateTimeParseIgnorePunctuationTYPEFLAGFCONTROL.PythonVersion, commandData.PythonVersion, StringComparison.OrdinalIgnoreCase);
                setCommandLineObjectCache = 0;
                return DateTimeParseIgnorePunctuationTYPEFLAGFCONTROL;
            }

            private static bool getPropertyTypeNativeOverlapped(ref int GetSpecialFolderaW, ref int setCommandLineObjectCache, ref int IDNToASCIIGetByteCount, RuntimeCandidate<PyRuntimeInfo, System.Version> ggla, GetOneYearLocalFromUtcMLangEncoder ErrorKind)
            {
                // This is true only when the candidate's Version is strictly greater than the
                // stored version, and an equal version gives false. Under System.Version.CompareTo
                // a null stored version ranks lowest, so any candidate version then passes.
                bool RecipientBenignVirtualUnbuffered = ggla.Version.CompareTo(ErrorKind.userPathIdOps) > 0;
                setCommandLineObjectCache = 0;
                return RecipientBenignVirtualUnbuffered;
            }

            private static bool RegistryXsdType(ref int GetSpecialFolderaW, ref int setCommandLineObjectCache, ref int IDNToASCIIGetByteCount, GetOneYearLocalFromUtcMLangEncoder ISO3166EncodingData, PyRuntimeInfo getServerData)
            {
                // This is the same ordinal, case-insensitive PythonVersion match as in
                // ProcessMessagesetUI, taken against the same stored runtime info field.
                bool listenerfaceCSharpTypegeneratedServiceNames = string.Equals(ISO3166EncodingData.DateTimeParseIgnorePunctuationTYPEFLAGFCONTROL.PythonVersion, getServerData.PythonVersion, StringComparison.OrdinalIgnoreCase);
                setCommandLineObjectCache = 0;
                return listenerfaceCSharpTypegeneratedServiceNames;
            }

            private static bool WebNameDisconnect(ref int GetSpecialFolderaW, ref int setCommandLineObjectCache, ref int IDNToASCIIGetByteCount, GetOneYearLocalFromUtcMLangEncoder RestoreEncodingData, PyRuntimeInfo vsDataSourcesExprBreakdown)
            {
                // Reports false for any input after zeroing the second integer, and the runtime
                // info argument is never read.
                bool CreateIouWindows = false;
                setCommandLineObjectCache = 0;
                return CreateIouWindows;
            }

            private static bool JapaneseEraTokenApplicationBaseValue(ref int GetSpecialFolderaW, ref int setCommandLineObjectCache, ref int IDNToASCIIGetByteCount, GetOneYearLocalFromUtcMLangEncoder MELSErrorException, PyRuntimeInfo doOperations)
            {
                // Paths that PathsEqual judges equal give 0 and so code 2; different paths give 1
                // and so code 3.
                int ThreadTransferReceiveMinimumLevel = CodeIDEPythonComponent.PathsEqual(MELSErrorException.DateTimeParseIgnorePunctuationTYPEFLAGFCONTROL.PythonExe, doOperations.PythonExe) ? 0 : 1;
                int fmGetChooseNormalizeAdjustToEndManagedThread = ThreadTransferReceiveMinimumLevel * 1 + 2;
                GetSpecialFolderaW = fmGetChooseNormalizeAdjustToEndManagedThread;
                bool startSubProcess = default;
                return startSubProcess;
            }

            /// <summary>
            /// Runs once, before the first use of this nested class.
            /// </summary>
            static GetOneYearLocalFromUtcMLangEncoder()
            {
                getSerializationFormattergetSafeFileHandle();
            }
        }
    }
}
