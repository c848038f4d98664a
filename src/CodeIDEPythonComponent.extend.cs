/*
 * These are step helpers for three nested classes, and each one reports where the caller goes next
 * through ref state, step and jump. The attribute class keeps two rectangles. Layout stores the
 * computed bounds, then stores a copy stretched at the bottom by ToTitleCasegetUrlValue, and
 * leaves Bounds on the stretched copy. The render steps switch Bounds between the two rectangles
 * around a Render call. The filter helpers compare a candidate runtime with the filter's stored
 * runtime, either as parsed Version values or as version strings compared without regard to case.
 */
using Grasshopper;
using Grasshopper.GUI;
using Canvas = Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using static GhostWriter.CodeIDEPythonComponent;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class setCurrencyDecimalDigitsSECURITYIMPERSONATIONLEVEL
        {
            private static void BrtrueSTasks(ref int state, ref int step, ref int jump, setCurrencyDecimalDigitsSECURITYIMPERSONATIONLEVEL asm)
            {
                // Passes ActivationContextgetSynchronization to a method on the
                // getDeviceClaimsgetEnd member, then continues with step 0.
                asm.getDeviceClaimsgetEnd.OperationCanceledExceptionRandomizedStringEqualityComparer(asm.ActivationContextgetSynchronization);
                step = 0;
            }

            static setCurrencyDecimalDigitsSECURITYIMPERSONATIONLEVEL() => CurrentCountgetEBCDICCodePage();
        }

        private sealed partial class CreateAttributeCallbackgetDeclaredMethods : GHVScodeCSComponentAttribute
        {
            private static void ClientSendgetInstalledUICulture(ref int state, ref int step, ref int jump, Exception exception, CreateAttributeCallbackgetDeclaredMethods attributes, Canvas.GH_Canvas sender, Graphics graphics, Canvas.GH_CanvasChannel channel)
            {
                // Restores Bounds to the unstretched rectangle saved during layout, then moves on
                // to state 3.
                attributes.Bounds = attributes.ISOModesPackingSize;
                state = 3;
            }

            private static void getIdentityTAIWANLUNISOLAR(ref int state, ref int step, ref int jump, Exception exception, CreateAttributeCallbackgetDeclaredMethods attributes, Canvas.GH_Canvas sender, Graphics graphics, Canvas.GH_CanvasChannel channel)
            {
                // Switches Bounds to the stretched rectangle, so the next step works on the taller
                // box.
                attributes.Bounds = attributes.NetCoreRemoveMethod;
                step = 8;
            }

            private static void LocalTypeEnum(ref int state, ref int step, ref int jump, Exception exception, CreateAttributeCallbackgetDeclaredMethods attributes, Canvas.GH_Canvas sender, Graphics graphics, Canvas.GH_CanvasChannel channel)
            {
                // Render draws with whichever rectangle the previous step put in Bounds; step 7
                // and jump 5 then choose where the caller resumes.
                attributes.Render(sender, graphics, channel);
                step = 7;
                jump = 5;
            }

            private static void BadDataIsUsedUp(ref int state, ref int step, ref int jump, Exception exception, CreateAttributeCallbackgetDeclaredMethods attributes, Canvas.GH_Canvas sender, Graphics graphics, Canvas.GH_CanvasChannel channel) => step = 0;

            private static void getTransformMetadataArgumentOutOfRangeSmallCapacity(ref int state, ref int step, ref int jump, CreateAttributeCallbackgetDeclaredMethods attributes)
            {
                // Layout must run before the save, so that Bounds holds the freshly computed
                // rectangle when it is copied.
                attributes.Layout();
                attributes.ISOModesPackingSize = attributes.Bounds;
                // Only the bottom edge moves. A box 100 wide and 40 tall with its top at 0, given
                // a ToTitleCasegetUrlValue of 20, becomes 100 by 60, and its left, top and right
                // edges stay the same.
                attributes.NetCoreRemoveMethod = RectangleF.FromLTRB(attributes.ISOModesPackingSize.Left, attributes.ISOModesPackingSize.Top, attributes.ISOModesPackingSize.Right, attributes.ISOModesPackingSize.Bottom + ToTitleCasegetUrlValue);
                // Bounds is left on the taller rectangle once layout finishes.
                attributes.Bounds = attributes.NetCoreRemoveMethod;
                step = 0;
            }

            static CreateAttributeCallbackgetDeclaredMethods() => NamedPermissionSetgetSortableDateTimePattern();
        }

        private sealed partial class GetRootObjectFilterOffset
        {
            private static bool UnrecognizedNumEnd(ref int state, ref int step, ref int jump, GetRootObjectFilterOffset filter, PyRuntimeInfo info)
            {
                // Returns false for every runtime and sets step 0.
                bool matches = false;
                step = 0;
                return matches;
            }

            private static bool NativeCalendarNameReturnMessage(ref int state, ref int step, ref int jump, RuntimeCandidate<PyRuntimeInfo, Version> pyVersion, GetRootObjectFilterOffset filter)
            {
                // This throws when the candidate's Version is null, so the missing-version check
                // has to run first. The test is strictly newer: 3.10.4 against 3.10.4 gives false,
                // 3.11.0 gives true, and a null stored version makes every parsed candidate count
                // as newer.
                bool isNewer = pyVersion.Version.CompareTo(filter.TypeAnalysisCloseMethod) > 0;
                step = 0;
                return isNewer;
            }

            private static bool EndfinallygetSubKeyCount(ref int state, ref int step, ref int jump, GetRootObjectFilterOffset filter, PyRuntimeInfo info)
            {
                // The compare ignores case, so "3.12.0RC1" matches "3.12.0rc1", and null on both
                // sides counts as equal.
                bool sameVersion = string.Equals(filter.CategorySubstringEquals.PythonVersion, info.PythonVersion, StringComparison.OrdinalIgnoreCase);
                step = 0;
                return sameVersion;
            }

            private static bool AnglegetAppDomainInitializerArguments(ref int state, ref int step, ref int jump, GetRootObjectFilterOffset filter, PyRuntimeInfo info)
            {
                // This is the same case-insensitive version-string test as the method above.
                bool sameVersion = string.Equals(filter.CategorySubstringEquals.PythonVersion, info.PythonVersion, StringComparison.OrdinalIgnoreCase);
                step = 0;
                return sameVersion;
            }
        }

        private sealed partial class CreateAttributeCallbackgetDeclaredMethods : GHVScodeCSComponentAttribute { }
        private sealed partial class setCurrencyDecimalDigitsSECURITYIMPERSONATIONLEVEL { }

        public delegate void ParseProtocolTypeList(ParseRequestHandlerType parseRequesthandlerType);
    }
}
