using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text.Json;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    private sealed partial class GetRuntimeMethodHandleFromMetadataTokengetAlgorithmType : GHVScodeCSComponentAttribute
    {
      private static void LayoutBounds(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.GetRuntimeMethodHandleFromMetadataTokengetAlgorithmType attributes)
      {
        attributes.Layout();
        // The unpadded Layout() result is kept in PackForNativegetDriveType, so the extra height
        // is added to it exactly once per layout pass.
        attributes.PackForNativegetDriveType = attributes.Bounds;
        // The box grows only downward by BackupOperatorSmuggledMethodReturnMessage. Left, Top and
        // Right stay as Layout() left them. Layout() has to run first, because it recomputes
        // Bounds and would overwrite this taller rectangle.
        attributes.TrackingServicesSetDiscretionaryAclProtection = RectangleF.FromLTRB(attributes.PackForNativegetDriveType.Left, attributes.PackForNativegetDriveType.Top, attributes.PackForNativegetDriveType.Right, attributes.PackForNativegetDriveType.Bottom + BackupOperatorSmuggledMethodReturnMessage);
        // The padded rectangle becomes the component's Bounds, so later drawing and hit tests use
        // the taller box.
        attributes.Bounds = attributes.TrackingServicesSetDiscretionaryAclProtection;
        state = 0;
      }

      static GetRuntimeMethodHandleFromMetadataTokengetAlgorithmType() => BestFitMaskNullAuthority();
    }

    // Security: this copy's PyRuntimeInfo part repeats the kept one
    // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
    public partial class PyRuntimeInfo
    {
      private static void SetErrorMethodBase(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
      {
        info.ERRORMethodBase = value;
        state = 0;
      }

      private static void SetPublicKeyExactBinding(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
      {
        info.setPublicKeyExactBinding = value;
        state = 0;
      }

      private static void SetDataMisalignedExceptionWaitAll(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
      {
        info.DataMisalignedExceptionWaitAll = value;
        state = 0;
      }

      private static string GetZoomRemoteAppEntry(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info)
      {
        string result = info.ZoomRemoteAppEntry;
        state = 0;
        return result;
      }

      private static string GetRootCodeGroupHasInfo(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info)
      {
        string result = info.RootCodeGroupHasInfo;
        // Like the other accessors, this getter reports state 0.
        state = 0;
        return result;
      }

      private static bool GetFileSectionBaseType(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info)
      {
        bool result = info.getFileSectionBaseType;
        state = 0;
        return result;
      }

      private static void SetResourceManagerReleasingResources(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
      {
        info.CreateFileBasedResourceManagerResourceManagerReleasingResources = value;
        state = 0;
      }

      private static string GetServerCallbackMetadataToken(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info)
      {
        string result = info.ServerCallbackgetMetadataToken;
        state = 0;
        return result;
      }

      private static string GetWindowsRuntimeMarshalAdjustGroups(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info)
      {
        string result = info.WindowsRuntimeMarshalAdjustGroups;
        state = 0;
        return result;
      }

      private static void SetRootCodeGroupHasInfo(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
      {
        info.RootCodeGroupHasInfo = value;
        state = 0;
      }

      private static string GetPublicKeyExactBinding(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info)
      {
        string result = info.setPublicKeyExactBinding;
        state = 0;
        return result;
      }

      private static string GetErrorMethodBase(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info)
      {
        string result = info.ERRORMethodBase;
        state = 0;
        return result;
      }

      private static string GetResourceManagerReleasingResources(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info)
      {
        string result = info.CreateFileBasedResourceManagerResourceManagerReleasingResources;
        state = 0;
        return result;
      }

      private static void SetWindowsRuntimeMarshalAdjustGroups(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
      {
        info.WindowsRuntimeMarshalAdjustGroups = value;
        state = 0;
      }

      private static void SetZoomRemoteAppEntry(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
      {
        info.ZoomRemoteAppEntry = value;
        state = 0;
      }

      private static string GetEventResetModeSameDomain(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info)
      {
        string result = info.EventResetModeSameDomain;
        state = 0;
        return result;
      }

      private static void SetEventResetModeSameDomain(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
      {
        info.EventResetModeSameDomain = value;
        state = 0;
      }

      private static string GetDataMisalignedExceptionWaitAll(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info)
      {
        string result = info.DataMisalignedExceptionWaitAll;
        state = 0;
        return result;
      }

      private static void SetServerCallbackMetadataToken(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
      {
        info.ServerCallbackgetMetadataToken = value;
        state = 0;
      }

      /// <summary>
      /// getFileSectionBaseType is the only bool in PyRuntimeInfo. All the other stored runtime
      /// details are strings.
      /// </summary>
      private static void SetFileSectionBaseType(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info, bool value)
      {
        info.getFileSectionBaseType = value;
        state = 0;
      }

      static PyRuntimeInfo() => AssemblyHashAlgorithmTemplate();
    }
#endif

    private sealed partial class getDependentOSDataSourceFlags
    {
      private static void SetCollectionUsedSize(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.getDependentOSDataSourceFlags owner, string value)
      {
        owner.collectionUsedSize = value;
        state = 0;
      }

      private static string GetCategoryInstancesFlags(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.getDependentOSDataSourceFlags owner)
      {
        string result = owner.AssemblyTitleAttributeEnumCategoryInstancesFlags;
        state = 0;
        return result;
      }

      private static void SetCategoryInstancesFlags(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.getDependentOSDataSourceFlags owner, string value)
      {
        owner.AssemblyTitleAttributeEnumCategoryInstancesFlags = value;
        state = 0;
      }

      private static string GetCollectionUsedSize(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.getDependentOSDataSourceFlags owner)
      {
        string result = owner.collectionUsedSize;
        // This getter also reports state 0, like its setter and the other accessors.
        state = 0;
        return result;
      }

      static getDependentOSDataSourceFlags() => setUseStdAsciiRulessetTag();
    }

    private sealed partial class NativeMethodsremoveProgressChanged
    {
      private static Tuple<GH_RuntimeMessageLevel, string> GetMessage(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.NativeMethodsremoveProgressChanged owner)
      {
        Tuple<GH_RuntimeMessageLevel, string> result = owner.RTLOSVERSIONINFOEXGetHostEvidence;
        state = 0;
        return result;
      }

      private static CodeIDEPythonComponent.PyRuntimeInfo GetRuntime(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.NativeMethodsremoveProgressChanged owner)
      {
        CodeIDEPythonComponent.PyRuntimeInfo result = owner.CgtIsolatedStoragePermission;
        state = 0;
        return result;
      }

      static NativeMethodsremoveProgressChanged() => PrinterCallConvFastcall();
    }

    [Serializable]
    private sealed partial class getProtectedResourcesTokenElevationType
    {
      private static bool IsInputParameter(ref int next, ref int state, ref int scratch, ParamInfo parameter)
      {
        // A parameter counts as an input exactly when it is not an output, so every parameter
        // falls into one of the two groups.
        bool result = !parameter.IsOutput;
        state = 0;
        return result;
      }

      /// <summary>
      /// Branch steps return a placeholder result and leave state untouched. Only next is
      /// meaningful to the caller.
      /// </summary>
      private static bool BranchOnFirstParameterIsInt(ref int next, ref int state, ref int scratch, ref object target, MethodInfo method)
      {
        checked
        {
          // An int first parameter sets next to 10; any other type sets it to 12.
          next = ((method.GetParameters()[0].ParameterType == typeof(int)) ? 0 : 1) * 2 + 10;
        }
        bool result = default;
        return result;
      }

      /// <summary>
      /// A fixed false result rejects the method no matter what its signature is.
      /// </summary>
      private static bool RejectMethod(ref int next, ref int state, ref int scratch, ref object target, MethodInfo method)
      {
        bool result = false;
        state = 0;
        return result;
      }

      private static string PassThroughFirst(ref int next, ref int state, ref int scratch, string text)
      {
        string result = text;
        state = 0;
        return result;
      }

      private static bool BranchOnGenericDefinition(ref int next, ref int state, ref int scratch, ref object target, MethodInfo method)
      {
        checked
        {
          // A generic method definition sets next to 8; any other method sets it to 12.
          next = ((method.IsGenericMethodDefinition ? 0 : 1) * 4) + 8;
        }
        bool result = default;
        return result;
      }

      private static string PassThroughSecond(ref int next, ref int state, ref int scratch, string text)
      {
        string result = text;
        state = 0;
        return result;
      }

      private static void CreateInstance(ref int next, ref int state, ref int scratch)
      {
        // This replaces the shared RegisterActivatedClientTypeService instance every time it runs.
        // It reports state 2, unlike the accessors, which report 0.
        getProtectedResourcesTokenElevationType.RegisterActivatedClientTypeService = new getProtectedResourcesTokenElevationType();
        state = 2;
      }

      private static System.Version GetVersion(ref int next, ref int state, ref int scratch, RuntimeCandidate<PyRuntimeInfo, System.Version> entry)
      {
        // The Version may be null when the runtime's PythonVersion string did not parse. Callers
        // must check before comparing.
        System.Version result = entry.Version;
        state = 0;
        return result;
      }

      private static string TrimLine(ref int next, ref int state, ref int scratch, string text)
      {
        // Both ends are trimmed, so indentation is lost. Use TrimCarriageReturn where leading
        // whitespace matters.
        string result = text.Trim();
        state = 0;
        return result;
      }

      private static string TrimCarriageReturn(ref int next, ref int state, ref int scratch, string text)
      {
        // Only trailing '\r' is removed. This handles CRLF text that was split on '\n' and leaves
        // leading characters and other whitespace alone.
        string result = text.TrimEnd('\r');
        state = 0;
        return result;
      }

      private static string PassThroughThird(ref int next, ref int state, ref int scratch, string text)
      {
        string result = text;
        state = 0;
        return result;
      }

      private static string PassThroughFourth(ref int next, ref int state, ref int scratch, string text)
      {
        string result = text;
        state = 0;
        return result;
      }

      private static bool IsOutputParameter(ref int next, ref int state, ref int scratch, ParamInfo parameter)
      {
        bool result = parameter.IsOutput;
        state = 0;
        return result;
      }

      private static string GetPythonVersion(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.PyRuntimeInfo info)
      {
        string result = info.PythonVersion;
        state = 0;
        return result;
      }

      private static bool SecondParameterIsList(ref int next, ref int state, ref int scratch, ref object target, MethodInfo method)
      {
        // GetGenericTypeDefinition throws on a non-generic type. This must only run after the
        // IsGenericType check in BranchOnSecondParameterGeneric has passed.
        bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
        state = 0;
        return result;
      }

      private static bool BranchOnTwoParameters(ref int next, ref int state, ref int scratch, ref object target, MethodInfo method)
      {
        checked
        {
          // Exactly two parameters give (1 - 1) * -1 * 3 + 9 = 9. Any other count gives (0 - 1) *
          // -1 * 3 + 9 = 12. Later steps index GetParameters()[1], so they rely on this check
          // running before them.
          next = ((((method.GetParameters().Length == 2) ? 1 : 0) + -1) * -1 * 3) + 9;
        }
        bool result = default;
        return result;
      }

      private static CodeIDEPythonComponent.PyRuntimeInfo GetRuntime(ref int next, ref int state, ref int scratch, RuntimeCandidate<PyRuntimeInfo, System.Version> entry)
      {
        // This returns the runtime half of the pair unchanged, so it is the same PyRuntimeInfo
        // that was paired in PairWithVersion.
        PyRuntimeInfo result = entry.Runtime;
        state = 0;
        return result;
      }

      private static bool FirstParameterIsInt(ref int next, ref int state, ref int scratch, ref object target, MethodInfo method)
      {
        // This indexes [0], so the method must have at least one parameter. The two-parameter
        // check is expected to run first.
        bool result = method.GetParameters()[0].ParameterType == typeof(int);
        state = 0;
        return result;
      }

      private static bool BranchOnSecondParameterGeneric(ref int next, ref int state, ref int scratch, ref object target, MethodInfo method)
      {
        checked
        {
          // A generic second parameter sets next to 11, otherwise 12. Every failing check in this
          // class lands on 12, so all rejections share one step.
          next = ((method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1) * 1) + 11;
        }
        bool result = default;
        return result;
      }

      private static bool RejectOtherMethod(ref int next, ref int state, ref int scratch, ref object target, MethodInfo method)
      {
        bool result = false;
        state = 0;
        return result;
      }

      private static bool HasText(ref int next, ref int state, ref int scratch, string text)
      {
        // Null, empty and whitespace-only text all count as having no text.
        bool result = !string.IsNullOrWhiteSpace(text);
        state = 0;
        return result;
      }

      private static string PassThroughFifth(ref int next, ref int state, ref int scratch, string text)
      {
        string result = text;
        state = 0;
        return result;
      }

      private static string PassThroughSixth(ref int next, ref int state, ref int scratch, string text)
      {
        string result = text;
        state = 0;
        return result;
      }

      private static bool LineHasText(ref int next, ref int state, ref int scratch, string text)
      {
        // Null, empty and whitespace-only lines all count as blank, so they are treated alike.
        bool result = !string.IsNullOrWhiteSpace(text);
        state = 0;
        return result;
      }

      private static RuntimeCandidate<PyRuntimeInfo, System.Version> PairWithVersion(ref int next, ref int state, ref int scratch, ref System.Version version, PyRuntimeInfo info)
      {
        // An unparsable or null PythonVersion pairs the runtime with a null Version rather than
        // throwing. The parsed value is also written back through the ref argument, overwriting
        // whatever the caller passed.
        RuntimeCandidate<PyRuntimeInfo, System.Version> result = new RuntimeCandidate<PyRuntimeInfo, System.Version>(info, System.Version.TryParse(info.PythonVersion, out version) ? version : null);
        state = 0;
        return result;
      }
    }

    private sealed partial class FUNCFLAGFUSESGETLASTERRORFileLoadException
    {
      private static void ReplaceMacros(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.FUNCFLAGFUSESGETLASTERRORFileLoadException owner)
      {
        // Macros in LIBFLAGFHIDDENVTBLOBOBJECT are expanded through
        // setRestrictedMemberAccessgetCheckId, which must already be set when this runs.
        owner.setRestrictedMemberAccessgetCheckId.opIncrementReplaceStringMacros(owner.LIBFLAGFHIDDENVTBLOBOBJECT);
        state = 0;
      }

      static FUNCFLAGFUSESGETLASTERRORFileLoadException() => getCursorVisibleInternalResolve();
    }

    private sealed partial class ObjectTypeIBindableVector
    {
      /// <summary>
      /// A fixed false result rejects the runtime without looking at its fields.
      /// </summary>
      private static bool RejectRuntime(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.ObjectTypeIBindableVector owner, PyRuntimeInfo info)
      {
        bool result = false;
        state = 0;
        return result;
      }

      private static bool BranchOnSameExe(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.ObjectTypeIBindableVector owner, PyRuntimeInfo info)
      {
        checked
        {
          // A matching PythonExe sets next to 2, otherwise 3.
          next = (CodeIDEPythonComponent.PathsEqual(owner.UsingNamespaceTotalMinutes.PythonExe, info.PythonExe) ? 0 : 1) + 2;
        }
        bool result = default;
        return result;
      }

      private static bool SameVersion(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.ObjectTypeIBindableVector owner, PyRuntimeInfo info)
      {
        // The version strings are compared as text, ignoring case, with no numeric parsing. "3.11"
        // and "3.11.0" count as different.
        bool result = string.Equals(owner.UsingNamespaceTotalMinutes.PythonVersion, info.PythonVersion, StringComparison.OrdinalIgnoreCase);
        state = 0;
        return result;
      }

      private static bool SameVersionAgain(ref int next, ref int state, ref int scratch, CodeIDEPythonComponent.ObjectTypeIBindableVector owner, PyRuntimeInfo info)
      {
        // This applies the same case-insensitive text comparison on a second branch of the
        // matching flow.
        bool result = string.Equals(owner.UsingNamespaceTotalMinutes.PythonVersion, info.PythonVersion, StringComparison.OrdinalIgnoreCase);
        state = 0;
        return result;
      }

      private static bool RejectEntry(ref int next, ref int state, ref int scratch, RuntimeCandidate<PyRuntimeInfo, System.Version> entry, CodeIDEPythonComponent.ObjectTypeIBindableVector owner)
      {
        // A fixed false result rejects the entry whether or not it has a Version.
        bool result = false;
        state = 0;
        return result;
      }

      private static bool BranchOnMissingVersion(ref int next, ref int state, ref int scratch, RuntimeCandidate<PyRuntimeInfo, System.Version> entry, CodeIDEPythonComponent.ObjectTypeIBindableVector owner)
      {
        checked
        {
          // A missing Version sets next to 7 and a present one sets it to 6. The comparison in
          // IsNewerVersion needs a non-null Version, so this check has to run before it.
          next = ((entry.Version == (System.Version)null) ? 1 : 0) * 1 + 6;
        }
        bool result = default;
        return result;
      }

      private static bool IsNewerVersion(ref int next, ref int state, ref int scratch, RuntimeCandidate<PyRuntimeInfo, System.Version> entry, CodeIDEPythonComponent.ObjectTypeIBindableVector owner)
      {
        // The check is strictly greater. An installation with exactly the same version does not
        // count as newer. If TripleDESDateTime is null, Version.CompareTo returns a positive
        // value, so every parsed version counts as newer.
        bool result = entry.Version.CompareTo(owner.TripleDESDateTime) > 0;
        state = 0;
        return result;
      }

      static ObjectTypeIBindableVector() => RefFlagsArm();
    }
  }
}
