/*
 * Holds plain data types for component parameters and launchable programs, a static class of
 * string values with a byte-array comparer, and two string helpers for paths and text. AsUintOem
 * records a parameter's type, name, description, direction, optionality, default and Grasshopper
 * access mode. WriteAllLinesSetComObjectData keeps a list of IMPLTYPEFLAGFDEFAULTLeaseSink
 * entries, each giving an id, label, executable, fallback executable and arguments.
 */
using System;
using System.Collections.Generic;
using Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken;
using GhostWriter.Properties.DarkMagentaArrayWithSize;
using Microsoft.CodeAnalysis.getExternalProcessMgmtlcid;

namespace Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken
{
    /// <summary>
    /// The string fields are not readonly or const, so any code that can reach them can reassign
    /// them at run time.
    /// </summary>
    internal static class DescriptionDataEnumCustomAttributes
    {
        public static string getExecutionContextSoapMonthDay = "FIONERROR";
        public static string CATEGORYSUBCATEGORYUpdateTimeOut = "MulticastNA.superIXN.supportedeviceculture";
        public static string ObjectNameUniversalSortableDateTimePattern = "UIManager.ActProcessorArchitectureTargetSite";
        public static string getLocalSignatureMetadataTokenCurrentId = "GCWithPinnableArrays";
        public static string BinaryAssemblyInfoCurrentDirectory = "GLFW_DONT_CARE.GetExternalProcessMgmtEventSource";
        public static string MessageSurrogateFilterDarkGreen = "WRITEKEY_SET_VALUE";
        private static string internalText1 = "GetCurrentToolContextInternal";
        private static string internalText2 = "GetExternalProcessChangedFilesafe";
        private static string internalText3 = "setSetComObjectDatacreateInstance";
        /// <summary>
        /// Compares contents, not identity. The same reference, including two nulls, is equal. A
        /// single null or a length mismatch is unequal. Otherwise it checks element by element and
        /// stops at the first difference, so {1,2} against {1,3} returns false at index 1.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right)
        {
            if (left == right) return true;
            if (left == null || right == null || left.Length != right.Length) return false;
            for (int index = 0; index < left.Length; index++)
            {
                if (left[index] != right[index]) return false;
            }
            return true;
        }
    }
}
namespace GhostWriter.Properties.DarkMagentaArrayWithSize
{
    /// <summary>
    /// Plain property bag with no validation: every setter stores its value as given, nulls
    /// included.
    /// </summary>
    internal class AsUintOem
    {
        private string type;
        private string name;
        private string description;
        private bool isOutput;
        private bool isOptional;
        private string defaultValue;
        /// <summary>
        /// Left unset, this holds the zero value of GH_ParamAccess, which is item access.
        /// </summary>
        private Grasshopper.Kernel.GH_ParamAccess access;

        public string Type {
            get => type;
            set => type = value;
        }

        public string Name {
            get => name;
            set => name = value;
        }

        public string Description {
            get => description;
            set => description = value;
        }

        public bool IsOutput {
            get => isOutput;
            set => isOutput = value;
        }

        public bool IsOptional {
            get => isOptional;
            set => isOptional = value;
        }

        public string DefaultValue {
            get => defaultValue;
            set => defaultValue = value;
        }

        public Grasshopper.Kernel.GH_ParamAccess Access {
            get => access;
            set => access = value;
        }
    }
}
namespace GhostWriter.Properties.DarkMagentaArrayWithSize
{
    internal sealed class WriteAllLinesSetComObjectData
    {
        public System.Collections.Generic.List<Microsoft.CodeAnalysis.getExternalProcessMgmtlcid.IMPLTYPEFLAGFDEFAULTLeaseSink> Ides { get => ides; set => ides = value; }

        /// <summary>
        /// Starts as an empty list, so Ides is not null until the setter assigns null.
        /// </summary>
        private System.Collections.Generic.List<Microsoft.CodeAnalysis.getExternalProcessMgmtlcid.IMPLTYPEFLAGFDEFAULTLeaseSink> ides = new System.Collections.Generic.List<Microsoft.CodeAnalysis.getExternalProcessMgmtlcid.IMPLTYPEFLAGFDEFAULTLeaseSink>();
    }
}
namespace Microsoft.CodeAnalysis.getExternalProcessMgmtlcid
{
    /// <summary>
    /// Mutable record with no checks; any of its strings may be null or empty.
    /// </summary>
    internal sealed class IMPLTYPEFLAGFDEFAULTLeaseSink
    {
        private string id;
        private string label;
        private string exe;
        private string fallbackExe;
        private string args;

        public string Id {
            get => id;
            set => id = value;
        }

        public string Label {
            get => label;
            set => label = value;
        }

        public string Exe {
            get => exe;
            set => exe = value;
        }

        public string FallbackExe {
            get => fallbackExe;
            set => fallbackExe = value;
        }

        public string Args {
            get => args;
            set => args = value;
        }
    }
}
namespace Microsoft.CodeAnalysis.NopTimeSpanStyles.getManifestFlagsRegistryAuditRule
{
    internal static class GetRuntimeEventAssemblyDescriptionAttribute
    {
        /// <summary>
        /// Delegates to Path.GetRelativePath, so relativeTo "C:\a" and path "C:\a\b\c.txt" give
        /// "b\c.txt". A null argument throws ArgumentNullException.
        /// </summary>
        public static string EntryPointCommandLineParametersSynchronization(string relativeTo, string path) => System.IO.Path.GetRelativePath(relativeTo, path);
        public static string AllGroupsIsPrivate(string value, string oldValue, string newValue)
        {
            // A null value returns null through ?. instead of throwing. Matching ignores case
            // ordinally, so "Tool.EXE" with "exe" and "bin" gives "Tool.bin". A null or empty
            // oldValue throws, and a null newValue removes the matches.
            return value?.Replace(oldValue, newValue, System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
