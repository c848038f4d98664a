using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Rhino;
using Rhino.UI;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Commands;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Data;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper.Kernel.Types;
using Util = Grasshopper.Kernel.Data.GH_Path;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: this copy's PythonComponentAttributes and PyRuntimeInfo part repeat the kept ones
        // (src/CodeIDEPythonComponent.Attributes.cs, .PyRuntimeInfo.cs), so they are not built.
#if REPEATS_LEFT_OUT
        //--------------------------------------------------------------------------
        private sealed partial class PythonComponentAttributes : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Draws the component by calling the base Render, then returns with control 9 and
            /// resume point 5 so the caller can carry on with the extra drawing.
            /// </summary>
            private static void RenderAttributes(
              ref int state,
              ref int control,
              ref int resume,
              System.Exception exception,
              PythonComponentAttributes attributes,
              Grasshopper.GUI.Canvas.GH_Canvas canvas,
              System.Drawing.Graphics graphics,
              Grasshopper.GUI.Canvas.GH_CanvasChannel channel
            )
            {
              attributes.Render(canvas, graphics, channel);
              control = 9;
              resume = 5;
            }

            /// <summary>
            /// Draws nothing for this channel and ends with control 0.
            /// </summary>
            private static void SkipRender(
              ref int state,
              ref int control,
              ref int resume,
              System.Exception exception,
              PythonComponentAttributes attributes,
              Grasshopper.GUI.Canvas.GH_Canvas canvas,
              System.Drawing.Graphics graphics,
              Grasshopper.GUI.Canvas.GH_CanvasChannel channel
            )
            {
              control = 0;
            }

            /// <summary>
            /// Switches the bounds to the extended rectangle that ExtendLayout computed. That
            /// rectangle must have been computed first, or stale bounds are used.
            /// </summary>
            private static void ApplyExtendedBounds(
              ref int state,
              ref int control,
              ref int resume,
              System.Exception exception,
              PythonComponentAttributes attributes,
              Grasshopper.GUI.Canvas.GH_Canvas canvas,
              System.Drawing.Graphics graphics,
              Grasshopper.GUI.Canvas.GH_CanvasChannel channel
            )
            {
              // Using the extended rectangle here keeps rendering and hit tests in line with the
              // added area below the component.
              attributes.Bounds = attributes.MethodBodyTokenElevationType;
              control = 1;
            }

            /// <summary>
            /// Restores the base bounds that were saved before the extension, so the base drawing
            /// uses the original size, then goes to step 3.
            /// </summary>
            private static void ApplyBaseBounds(
              ref int state,
              ref int control,
              ref int resume,
              System.Exception exception,
              PythonComponentAttributes attributes,
              Grasshopper.GUI.Canvas.GH_Canvas canvas,
              System.Drawing.Graphics graphics,
              Grasshopper.GUI.Canvas.GH_CanvasChannel channel
            )
            {
              attributes.Bounds = attributes.ResolveFieldgetPropertyName;
              state = 3;
            }

            /// <summary>
            /// Runs the standard layout, saves its bounds as the base rectangle, and then adds
            /// extra height at the bottom.
            /// </summary>
            private static void ExtendLayout(
              ref int state,
              ref int control,
              ref int resume,
              PythonComponentAttributes attributes
            )
            {
              // The base layout must run first, because the extension is measured from the bounds
              // it produces.
              attributes.Layout();
              // The base rectangle is kept so that ApplyBaseBounds can bring it back later.
              attributes.ResolveFieldgetPropertyName = attributes.Bounds;
              // Only the bottom edge moves. For a base of 0,0 to 100,60 and an extra height of 20,
              // the result is 0,0 to 100,80.
              attributes.MethodBodyTokenElevationType = System.Drawing.RectangleF.FromLTRB(
                attributes.ResolveFieldgetPropertyName.Left,
                attributes.ResolveFieldgetPropertyName.Top,
                attributes.ResolveFieldgetPropertyName.Right,
                attributes.ResolveFieldgetPropertyName.Bottom + TokenVirtualizationAllowedInteractive);
              attributes.Bounds = attributes.MethodBodyTokenElevationType;
              control = 0;
            }

            static PythonComponentAttributes() => RegistryStackBuilderSink();
        }

        //--------------------------------------------------------------------------
        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// The setters and getters below each read or write one backing field of the runtime
            /// description. Control 0 marks a plain return.
            /// </summary>
            private static void SetLocation(ref int state, ref int control, ref int resume, PyRuntimeInfo info, string value)
            {
              info.getUtcNowEVENTACTIVITYCTRLSETID = value;
              control = 0;
            }

            private static void SetIsAvailable(ref int state, ref int control, ref int resume, PyRuntimeInfo info, bool value)
            {
              info.ISurrogateSelectorToBaseTransform = value;
              control = 0;
            }

            private static string GetHomePath(ref int state, ref int control, ref int resume, PyRuntimeInfo info)
            {
              string value = info.IPathLockGenericParameter;
              control = 0;
              return value;
            }

            private static string GetExecutablePath(ref int state, ref int control, ref int resume, PyRuntimeInfo info)
            {
              string value = info.setStripAfterObfuscationSynchronization;
              control = 0;
              return value;
            }

            private static string GetLibraryPath(ref int state, ref int control, ref int resume, PyRuntimeInfo info)
            {
              string value = info.getIsValueFaultedBelowNormal;
              control = 0;
              return value;
            }

            private static void SetDisplayName(ref int state, ref int control, ref int resume, PyRuntimeInfo info, string value)
            {
              info.RemoveNamedPermissionSetgetSerializationFormatter = value;
              control = 0;
            }

            /// <summary>
            /// Like the other getters, this one returns control 0.
            /// </summary>
            private static string GetSource(ref int state, ref int control, ref int resume, PyRuntimeInfo info)
            {
              string value = info.setRootCodeGroupExpirationTime;
              control = 0;
              return value;
            }

            private static string GetArchitecture(ref int state, ref int control, ref int resume, PyRuntimeInfo info)
            {
              string value = info.CCPASCALBaseChannelObjectWithProperties;
              control = 0;
              return value;
            }

            private static void SetSource(ref int state, ref int control, ref int resume, PyRuntimeInfo info, string value)
            {
              info.setRootCodeGroupExpirationTime = value;
              control = 0;
            }

            private static void SetDllPath(ref int state, ref int control, ref int resume, PyRuntimeInfo info, string value)
            {
              info.ZoneIdentityPermissionAttributeRuntimePropertyInfo = value;
              control = 0;
            }

            private static string GetDisplayName(ref int state, ref int control, ref int resume, PyRuntimeInfo info)
            {
              string value = info.RemoveNamedPermissionSetgetSerializationFormatter;
              control = 0;
              return value;
            }

            private static void SetSitePackagesPath(ref int state, ref int control, ref int resume, PyRuntimeInfo info, string value)
            {
              info.SignatureHelperUCOMIEnumConnections = value;
              control = 0;
            }

            private static void SetHomePath(ref int state, ref int control, ref int resume, PyRuntimeInfo info, string value)
            {
              info.IPathLockGenericParameter = value;
              control = 0;
            }

            private static void SetLibraryPath(ref int state, ref int control, ref int resume, PyRuntimeInfo info, string value)
            {
              info.getIsValueFaultedBelowNormal = value;
              control = 0;
            }

            private static string GetSitePackagesPath(ref int state, ref int control, ref int resume, PyRuntimeInfo info)
            {
              string value = info.SignatureHelperUCOMIEnumConnections;
              control = 0;
              return value;
            }

            private static void SetArchitecture(ref int state, ref int control, ref int resume, PyRuntimeInfo info, string value)
            {
              info.CCPASCALBaseChannelObjectWithProperties = value;
              control = 0;
            }

            private static void SetExecutablePath(ref int state, ref int control, ref int resume, PyRuntimeInfo info, string value)
            {
              info.setStripAfterObfuscationSynchronization = value;
              control = 0;
            }

            private static string GetLocation(ref int state, ref int control, ref int resume, PyRuntimeInfo info)
            {
              string value = info.getUtcNowEVENTACTIVITYCTRLSETID;
              control = 0;
              return value;
            }

            private static string GetDllPath(ref int state, ref int control, ref int resume, PyRuntimeInfo info)
            {
              string value = info.ZoneIdentityPermissionAttributeRuntimePropertyInfo;
              control = 0;
              return value;
            }

            private static bool GetIsAvailable(ref int state, ref int control, ref int resume, PyRuntimeInfo info)
            {
              bool value = info.ISurrogateSelectorToBaseTransform;
              control = 0;
              return value;
            }

            static PyRuntimeInfo() => MarkLabeladdResourceResolve();
        }

        //--------------------------------------------------------------------------
#endif
        private sealed partial class RuntimeSearchRequest
        {
            /// <summary>
            /// The request holds the name and path used in the runtime search. Each accessor reads
            /// or writes one field.
            /// </summary>
            private static void SetName(ref int state, ref int control, ref int resume, RuntimeSearchRequest request, string value)
            {
              request.PrimaryIdentitySelectorDeleteLocalDataStore = value;
              control = 0;
            }

            private static void SetPath(ref int state, ref int control, ref int resume, RuntimeSearchRequest request, string value)
            {
              request.TimerQueuesetApplicationUrl = value;
              control = 0;
            }

            private static string GetName(ref int state, ref int control, ref int resume, RuntimeSearchRequest request)
            {
              string value = request.PrimaryIdentitySelectorDeleteLocalDataStore;
              control = 0;
              return value;
            }

            /// <summary>
            /// This getter returns control 0, like the name getter.
            /// </summary>
            private static string GetPath(ref int state, ref int control, ref int resume, RuntimeSearchRequest request)
            {
              string value = request.TimerQueuesetApplicationUrl;
              control = 0;
              return value;
            }

            static RuntimeSearchRequest() => GetHRForExceptiongetIsCanceled();
        }

        //--------------------------------------------------------------------------
        // Security: this copy's RuntimeSelection repeats the one built from
        // src/CodeIDEPythonComponent.RuntimeSelection.cs, so it is not built.
#if REPEATS_LEFT_OUT
        private sealed partial class RuntimeSelection
        {
            /// <summary>
            /// The message may be null when a runtime was selected without a warning, as in
            /// CreateRuntimeSelection.
            /// </summary>
            private static System.Tuple<GH_RuntimeMessageLevel, string> GetMessage(ref int state, ref int control, ref int resume, RuntimeSelection selection)
            {
              System.Tuple<GH_RuntimeMessageLevel, string> message = selection.BeforeFieldInitLease;
              control = 0;
              return message;
            }

            private static PyRuntimeInfo GetRuntime(ref int state, ref int control, ref int resume, RuntimeSelection selection)
            {
              PyRuntimeInfo runtime = selection.BasicEnvoySinks;
              control = 0;
              return runtime;
            }

            static RuntimeSelection() => KOREANLUNISOLARCausalitySource();
        }

        //--------------------------------------------------------------------------
#endif
        [System.Serializable]
        private sealed class ScriptLambdas
        {
            /// <summary>
            /// A candidate method must have a generic second parameter. Such methods go to step 11,
            /// others to 12.
            /// </summary>
            private static bool CheckSecondParameterGeneric(
              ref int state,
              ref int control,
              ref int resume,
              ref object source,
              System.Reflection.MethodInfo method
            )
            {
              // A generic parameter gives 0, so the sum is 11; a non-generic one gives 12.
              state = ((method
                .GetParameters()[1]
                .ParameterType.IsGenericType
                  ? 0
                  : 1) *
                1) +
                11;
              return default;
            }


            /// <summary>
            /// Throws on null input, so callers have to filter nulls first, for example with
            /// IsNotBlank.
            /// </summary>
            private static string TrimValue(
              ref int state,
              ref int control,
              ref int resume,
              string value
            )
            {
              control = 0;
              return value.Trim();
            }


            /// <summary>
            /// Spaces-only and empty strings are treated the same as null.
            /// </summary>
            private static bool HasText(
              ref int state,
              ref int control,
              ref int resume,
              string value
            )
            {
              control = 0;
              return !string.IsNullOrWhiteSpace(value);
            }


            private static string PassScript(
              ref int state,
              ref int control,
              ref int resume,
              string scriptContent
            )
            {
              control = 0;
              return scriptContent;
            }


            private static string PassValue(
              ref int state,
              ref int control,
              ref int resume,
              string value
            )
            {
              control = 0;
              return value;
            }


            /// <summary>
            /// Generic method definitions go to step 8; other methods go to 12 (8 plus 4).
            /// </summary>
            private static bool CheckGenericDefinition(
              ref int state,
              ref int control,
              ref int resume,
              ref object source,
              System.Reflection.MethodInfo method
            )
            {
              state = ((method.IsGenericMethodDefinition
                  ? 0
                  : 1) *
                4) +
                8;
              return default;
            }


            private static string PassName(
              ref int state,
              ref int control,
              ref int resume,
              string value
            )
            {
              control = 0;
              return value;
            }


            private static string GetPythonVersion(
              ref int state,
              ref int control,
              ref int resume,
              CodeIDEPythonComponent.PyRuntimeInfo instance
            )
            {
              control = 0;
              return instance.PythonVersion;
            }


            private static string PassPath(
              ref int state,
              ref int control,
              ref int resume,
              string value
            )
            {
              control = 0;
              return value;
            }


            private static string PassText(
              ref int state,
              ref int control,
              ref int resume,
              string value
            )
            {
              control = 0;
              return value;
            }


            /// <summary>
            /// Throws IndexOutOfRange when the method takes no parameters, so a parameter count
            /// check must run first.
            /// </summary>
            private static bool IsFirstParameterInt(
              ref int state,
              ref int control,
              ref int resume,
              ref object source,
              System.Reflection.MethodInfo method
            )
            {
              control = 0;
              return method.GetParameters()[0].ParameterType ==
                typeof(int);
            }


            /// <summary>
            /// A parameter counts as an input exactly when it is not marked as an output.
            /// </summary>
            private static bool IsInput(
              ref int state,
              ref int control,
              ref int resume,
              ParamInfo parameter
            )
            {
              control = 0;
              return !parameter.IsOutput;
            }


            /// <summary>
            /// An int first parameter goes to step 10, and any other type to step 12.
            /// </summary>
            private static bool CheckFirstParameterInt(
              ref int state,
              ref int control,
              ref int resume,
              ref object source,
              System.Reflection.MethodInfo method
            )
            {
              state = (method.GetParameters()[0].ParameterType ==
                  typeof(int)
                  ? 0
                  : 1) *
                2 +
                10;
              return default;
            }


            private static bool RejectMethod(
              ref int state,
              ref int control,
              ref int resume,
              ref object source,
              System.Reflection.MethodInfo method
            )
            {
              control = 0;
              return false;
            }


            /// <summary>
            /// Exactly two parameters gives step 9; any other count gives step 12 (9 plus 3).
            /// </summary>
            private static bool CheckTwoParameters(
              ref int state,
              ref int control,
              ref int resume,
              ref object source,
              System.Reflection.MethodInfo method
            )
            {
              state = (((method.GetParameters().Length ==
                  2
                  ? 1
                  : 0) +
                -1) *
                -1 *
                3) +
                9;
              return default;
            }


            private static CodeIDEPythonComponent.PyRuntimeInfo GetRuntime(
              ref int state,
              ref int control,
              ref int resume,
              RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version>
                tuple
            )
            {
              control = 0;
              return tuple.Runtime;
            }


            private static bool IsNotBlank(
              ref int state,
              ref int control,
              ref int resume,
              string input
            )
            {
              control = 0;
              return !string.IsNullOrWhiteSpace(input);
            }


            /// <summary>
            /// GetGenericTypeDefinition throws for a type that is not generic, so
            /// CheckSecondParameterGeneric has to pass first.
            /// </summary>
            private static bool IsSecondParameterList(
              ref int state,
              ref int control,
              ref int resume,
              ref object source,
              System.Reflection.MethodInfo method
            )
            {
              control = 0;
              return
                method.GetParameters()[1].ParameterType.
                  GetGenericTypeDefinition() ==
                typeof(System.Collections.Generic.List<>);
            }


            /// <summary>
            /// Removes the trailing CR left behind when text with CRLF line endings is split on LF.
            /// </summary>
            private static string TrimCarriageReturn(
              ref int state,
              ref int control,
              ref int resume,
              string value
            )
            {
              control = 0;
              return value.TrimEnd('\r');
            }


            private static bool RejectCandidate(
              ref int state,
              ref int control,
              ref int resume,
              ref object source,
              System.Reflection.MethodInfo method
            )
            {
              control = 0;
              return false;
            }


            /// <summary>
            /// Pairs a runtime with its parsed version so that runtimes can be ordered by version.
            /// When the version cannot be parsed the version is null, for example "3.11" gives 3.11
            /// while "3.x" gives null.
            /// </summary>
            private static RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version>
              PairWithVersion(
              ref int state,
              ref int control,
              ref int resume,
              ref System.Version version,
              CodeIDEPythonComponent.PyRuntimeInfo instance
            )
            {
              // TryParse also writes the shared version variable, so its value after this call
              // belongs to the last runtime processed.
              control = 0;
              return new
                RuntimeCandidate
                <
                  CodeIDEPythonComponent.PyRuntimeInfo,
                  System.Version
                >(
                  instance,
                  System.Version.TryParse(
                    instance.PythonVersion,
                    out version
                  )
                    ? version
                    : null
                );
            }
        }
    }
}
