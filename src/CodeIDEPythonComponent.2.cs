/*
 * Sizes and draws the Python component's attributes, wraps field access for runtime-info,
 * selection and signature records, drives a deferred solution refresh, and holds reflection and
 * ParamInfo predicates, all as static steps sharing ref state, action and target. A step either
 * writes a branch number into state, usually a 0/1 flag times a stride plus a base, or sets action
 * and returns. Layout extends the base bounds downward; render swaps the base rectangle in around
 * the base Render call. The refresh state machine awaits an init task, then a scheduling task, and
 * its closure acts only while its captured version matches the component's counter.
 */
#region Used Namespaces

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Grasshopper.Kernel;
using SD = System.Drawing;

#endregion

namespace GhostWriter
{
    /// <summary>
    ///     Component Class
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private sealed partial class PythonComponentAttributes : GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Pairs with UseBaseBounds: that step narrows Bounds to the rectangle saved before the
            /// downward extension, and this one puts the extended frame from
            /// getCreationOptionsGetFrames back, so whatever reads Bounds after the base render
            /// sees the full frame again. Hands back action 4, the same code LeaveRender,
            /// LeaveRenderBlock, DisposeFormat and DisposeRenderFont use.
            /// </summary>
            private static void RestoreBounds(ref int state, ref int action, ref int target, Exception error, ref SD.Font font,
                ref SD.StringFormat format, ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas,
                Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.getCreationOptionsGetFrames;

                action = 4;
            }

            /// <summary>
            /// Casts Owner to CodeIDEPythonComponent, so an owner of any other type raises
            /// InvalidCastException here instead of taking either branch.
            /// </summary>
            private static void CheckOwnerInitializing(ref int state, ref int action, ref int target, Exception error,
                ref SD.Font font, ref SD.StringFormat format, ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas,
                Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                var initializing = ((CodeIDEPythonComponent) attributes.Owner).IsPythonInitializing ? 1 : 0;

                // With the owner initializing the flag is 1 and state becomes 1*1+15 = 16;
                // otherwise 0 gives 15.
                var next = initializing * 1 + 15;

                state = next;
            }

            /// <summary>
            /// Ends the render call with action 0 without touching font, format or Bounds.
            /// </summary>
            private static void ReturnFromRender(ref int state, ref int action, ref int target, Exception error, ref SD.Font font, ref SD.StringFormat format,
                ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics,
                Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                action = 0;
            }

            /// <summary>
            /// Draws through the attributes' Render with the given canvas, graphics and channel,
            /// then hands back action 5 with target 12 instead of a next state.
            /// </summary>
            private static void RenderBase(ref int state, ref int action, ref int target, Exception error,
                ref SD.Font font, ref SD.StringFormat format, ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas,
                Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                attributes.Render(canvas, graphics, channel);

                action = 5;

                target = 12;
            }

            /// <summary>
            /// Decides whether the layout path must create its own font before it can measure
            /// anything.
            /// </summary>
            private static void CheckLayoutFont(ref int state, ref int action, ref int target, Exception error, ref SD.Font font,
                ref object locker, ref SD.Size size, ref float width, PythonComponentAttributes attributes)
            {
                // Casting to object makes this a pure reference test, so any equality operator on
                // Font plays no part.
                var missing = ( object ) font != null ? 0 : 1;

                // A null font gives 1*1+5 = 6; an existing font gives 5.
                var next = missing * 1 + 5;

                state = next;
            }

            /// <summary>
            /// Splits rendering by canvas channel before any drawing happens.
            /// </summary>
            private static void CheckObjectsChannel(ref int state, ref int action, ref int target, Exception error, ref SD.Font font,
                ref SD.StringFormat format, ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas,
                Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                // For the Objects channel (1 + -1) * -1 * 2 + 13 = 13; for any other channel (0 +
                // -1) * -1 * 2 + 13 = 15.
                var next = ((channel == Grasshopper.GUI.Canvas.GH_CanvasChannel.Objects ? 1 : 0) + -1) * -1 * 2 + 13;

                state = next;
            }

            /// <summary>
            /// Tests whether anything was put into the extra rectangle since LayoutBase reset it.
            /// </summary>
            private static void CheckExtraBoundsEmpty(ref int state, ref int action, ref int target, Exception error, ref SD.Font font, ref SD.StringFormat format,
    ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                // RectangleF.IsEmpty is true when width or height is zero or negative, so a
                // degenerate rectangle counts as empty as well; empty gives 15, otherwise 14.
                var next = (attributes.callconvTrustedComputingBase.IsEmpty ? 1 : 0) * 1 + 14;

                state = next;
            }

            /// <summary>
            /// Layout-side font creation: the new font goes into the shared ref so
            /// DisposeLayoutFont later releases this same instance; state 3 follows.
            /// </summary>
            private static void CreateLayoutFont(ref int state, ref int action, ref int target, Exception error, ref SD.Font font,
                ref object locker, ref SD.Size size, ref float width,
    PythonComponentAttributes attributes)
            {
                var created = ISponsorPentityDecl();

                font = created;

                state = 3;
            }

            /// <summary>
            /// Makes a new bold 10-point font from GH_FontServer's standard face on every call;
            /// Font is IDisposable, so each instance handed out needs a matching Dispose by whoever
            /// holds it.
            /// </summary>
            private static SD.Font CreateFont(ref int state, ref int action, ref int target)
            {
                var font = GH_FontServer.NewFont(GH_FontServer.Standard, 10f, FontStyle.Bold);

                action = 0;
                return font;
            }

            /// <summary>
            /// Merges the extra rectangle into the extended frame and publishes the merged result
            /// as Bounds.
            /// </summary>
            private static void UnionExtraBounds(ref int state, ref int action, ref int target, Exception error, ref SD.Font font, ref object locker,
                ref SD.Size size, ref float width, PythonComponentAttributes attributes)
            {
                // RectangleF.Union returns the smallest rectangle holding both: frame (0,0,100,60)
                // with extra (90,50,30,20) gives (0,0,120,70).
                attributes.getCreationOptionsGetFrames = RectangleF.Union(attributes.getCreationOptionsGetFrames, attributes.callconvTrustedComputingBase);

                // Assigned after the union so Bounds reflects the merged frame rather than the
                // pre-merge one.
                attributes.Bounds = attributes.getCreationOptionsGetFrames;

                action = 0;
            }

            /// <summary>
            /// Narrows Bounds to the rectangle LayoutBase saved from the base Layout before
            /// extending it, then moves on to state 10.
            /// </summary>
            private static void UseBaseBounds(ref int state, ref int action, ref int target, Exception error, ref SD.Font font, ref SD.StringFormat format,
                ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics,
                Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.cAlternateFileNameeFixedBufferImportedFromTypeLibAttribute;

                state = 10;
            }

            /// <summary>
            /// Publishes the extended frame as Bounds without merging the extra rectangle, then
            /// ends with action 0.
            /// </summary>
            private static void ApplyOuterBounds(ref int state, ref int action, ref int target, Exception error,
                ref SD.Font font, ref object locker,
                ref SD.Size size, ref float width, PythonComponentAttributes attributes)
            {
                attributes.Bounds = attributes.getCreationOptionsGetFrames;

                action = 0;
            }

            /// <summary>
            /// Releases the layout font and hands back action 11, the same code LeaveLayout uses,
            /// so both ways out of the layout block report alike. The font must be non-null here; a
            /// null font throws NullReferenceException.
            /// </summary>
            private static void DisposeLayoutFont(ref int state, ref int action, ref int target, Exception error, ref SD.Font font, ref object locker, ref SD.Size size, ref float width, PythonComponentAttributes attributes)
            {
                font.Dispose();

                action = 11;
            }

            /// <summary>
            /// Lazily creates the string format on the render path.
            /// </summary>
            private static void CheckFormat(ref int state, ref int action, ref int target, Exception error,
                ref SD.Font font, ref SD.StringFormat format,
                ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics,
                Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                var missing = (object) format != null ? 0 : 1;

                // A null format gives 21, an existing one 20.
                var next = missing * 1 + 20;

                state = next;
            }

            /// <summary>
            /// Plain exit with action 0.
            /// </summary>
            private static void EndRender(ref int state, ref int action, ref int target, Exception error,
                ref SD.Font font, ref SD.StringFormat format,
                ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics,
                Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                action = 0;
            }

            /// <summary>
            /// Render-side counterpart of CheckLayoutFont, with its own branch numbers.
            /// </summary>
            private static void CheckRenderFont(ref int state, ref int action, ref int target, Exception error, ref SD.Font font,
                ref SD.StringFormat format, ref object locker,
                PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics,
                Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                var missing = (object) font != null ? 0 : 1;

                // A null font gives 24, an existing one 23.
                var next = missing * 1 + 23;

                state = next;
            }

            /// <summary>
            /// Builds the text format the render path keeps in the shared format ref.
            /// </summary>
            private static void CreateFormat(ref int state, ref int action, ref int target, Exception error,
                ref SD.Font font, ref SD.StringFormat format, ref object locker,
                PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics,
                Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                // Centering on both axes puts text in the middle of its layout rectangle; NoWrap
                // keeps it on a single line instead of breaking it.
                var created = new SD.StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center,
                    FormatFlags = StringFormatFlags.NoWrap
                };

                format = created;

                // State 18 once the format is stored in the shared ref.
                state = 18;
            }

            /// <summary>
            /// Releases the format that CreateFormat stored; format must be non-null. Hands back
            /// action 4.
            /// </summary>
            private static void DisposeFormat(ref int state, ref int action, ref int target, Exception error,
                ref SD.Font font, ref SD.StringFormat format, ref object locker,
                PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics,
                Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                format.Dispose();

                action = 4;
            }

            /// <summary>
            /// Creates the render font through ISponsorPentityDecl into the shared ref, then moves
            /// to state 17.
            /// </summary>
            private static void CreateRenderFont(ref int state, ref int action, ref int target, Exception error,
                ref SD.Font font, ref SD.StringFormat format, ref object locker,
                PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics,
                Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                var created = ISponsorPentityDecl();

                font = created;

                state = 17;
            }

            /// <summary>
            /// Releases the render font and hands back action 4; the font ref still points at the
            /// disposed instance afterwards.
            /// </summary>
            private static void DisposeRenderFont(ref int state, ref int action, ref int target, Exception error,
                ref SD.Font font, ref SD.StringFormat format,
                ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics,
                Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                font.Dispose();

                action = 4;
            }

            /// <summary>
            /// Exit from the layout block with action 11, matching DisposeLayoutFont.
            /// </summary>
            private static void LeaveLayout(ref int state, ref int action, ref int target, Exception error,
                ref SD.Font font, ref object locker,
                ref SD.Size size, ref float width, PythonComponentAttributes attributes)
            {
                action = 11;
            }

            /// <summary>
            /// Exit with action 4.
            /// </summary>
            private static void LeaveRender(ref int state, ref int action, ref int target, Exception error, ref SD.Font font,
                ref SD.StringFormat format,
                ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics,
                Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                action = 4;
            }

            /// <summary>
            /// Runs the base layout, keeps its rectangle, derives the extended frame, resets the
            /// extra rectangle, then branches on whether Python is initializing.
            /// </summary>
            private static void LayoutBase(ref int state, ref int action, ref int target, Exception error,
                ref SD.Font font, ref object locker,
                ref SD.Size size, ref float width, PythonComponentAttributes attributes)
            {
                // Has to run first: every line below reads the Bounds this call produces.
                attributes.Layout();

                // The untouched base rectangle, later put back into Bounds by UseBaseBounds.
                attributes.cAlternateFileNameeFixedBufferImportedFromTypeLibAttribute = attributes.Bounds;

                // Keeps left, top and right and pushes the bottom down by
                // getUnderlyingFieldTypeResolveHandler: base (10,20)-(110,80) with an extension of
                // 20 gives (10,20)-(110,100).
                attributes.getCreationOptionsGetFrames = RectangleF.FromLTRB(
                    attributes.cAlternateFileNameeFixedBufferImportedFromTypeLibAttribute.Left,
                    attributes.cAlternateFileNameeFixedBufferImportedFromTypeLibAttribute.Top,
                    attributes.cAlternateFileNameeFixedBufferImportedFromTypeLibAttribute.Right,
                    attributes.cAlternateFileNameeFixedBufferImportedFromTypeLibAttribute.Bottom + getUnderlyingFieldTypeResolveHandler
                );

                // Cleared on each layout so an extra rectangle from an earlier pass cannot reach
                // UnionExtraBounds; CheckExtraBoundsEmpty tests this field.
                attributes.callconvTrustedComputingBase = RectangleF.Empty;

                // Inverted flag, 1 when Python is not initializing; the cast throws if Owner is
                // not a CodeIDEPythonComponent.
                var notInitializing = ((CodeIDEPythonComponent) attributes.Owner).IsPythonInitializing ? 0 : 1;

                // Not initializing gives 1*6+2 = 8; initializing gives 2.
                var next = notInitializing * 6 + 2;

                state = next;
            }

            /// <summary>
            /// Exit with action 4.
            /// </summary>
            private static void LeaveRenderBlock(ref int state, ref int action, ref int target, Exception error, ref SD.Font font,
                ref SD.StringFormat format,
                ref object locker, PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, Graphics graphics,
                Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                action = 4;
            }

            /// <summary>
            /// Runs DXMNNModuleRef first, then fills EndDocumentRequiredBit once, when the type is
            /// first touched.
            /// </summary>
            static PythonComponentAttributes()
            {
                DXMNNModuleRef();

                // 25 slots, matching indices 0 to 24 filled below.
                var chars = new char[25];

                // Each character is the XOR of two 32-bit constants narrowed to char; unchecked
                // keeps the narrowing from throwing OverflowException in a checked build.
                chars[0] = unchecked((char)(1601479351u ^ 1601479399u));
                chars[1] = unchecked((char)(437976980u ^ 437977069u));
                chars[2] = unchecked((char)(936628186u ^ 936628142u));
                chars[3] = unchecked((char)(830491253u ^ 830491165u));
                chars[4] = unchecked((char)(2028642525u ^ 2028642482u));
                chars[5] = unchecked((char)(1214317184u ^ 1214317294u));
                chars[6] = unchecked((char)(1717588467u ^ 1717588435u));
                chars[7] = unchecked((char)(355226673u ^ 355226712u));
                chars[8] = unchecked((char)(1452781704u ^ 1452781819u));
                chars[9] = unchecked((char)(1585838037u ^ 1585838069u));
                chars[10] = unchecked((char)(643917299u ^ 643917210u));
                chars[11] = unchecked((char)(2034440222u ^ 2034440304u));
                chars[12] = unchecked((char)(1416373815u ^ 1416373854u));
                chars[13] = unchecked((char)(472726073u ^ 472726093u));
                chars[14] = unchecked((char)(1456925069u ^ 1456925156u));
                chars[15] = unchecked((char)(409589455u ^ 409589422u));
                chars[16] = unchecked((char)(1841350466u ^ 1841350446u));
                chars[17] = unchecked((char)(1784403939u ^ 1784403850u));
                chars[18] = unchecked((char)(1471103600u ^ 1471103491u));
                chars[19] = unchecked((char)(822303637u ^ 822303740u));
                chars[20] = unchecked((char)(347122779u ^ 347122741u));
                chars[21] = unchecked((char)(1599590632u ^ 1599590543u));
                chars[22] = unchecked((char)(668388972u ^ 668388930u));
                chars[23] = unchecked((char)(837186434u ^ 837186476u));
                chars[24] = unchecked((char)(1900048362u ^ 1900048324u));

                // new string copies the array, so later writes to chars would not change the
                // stored string.
                EndDocumentRequiredBit = new string(chars);
            }
        }

        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Accessors for the runtime info fields. GetW returns with action 0, like the other getters.
            /// </summary>
            private static string GetZ(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                // Plain field read with no null check: a null info throws NullReferenceException,
                // and state and target are left untouched.
                var value = info.z;

                action = 0;

                return value;
            }

            /// <summary>
            /// Writes the field directly; a null value is stored as is.
            /// </summary>
            private static void SetW(ref int state, ref int action, ref int target,
                PyRuntimeInfo info, string value)
            {
                info.w = value;

                action = 0;
            }

            /// <summary>
            /// Stores the bool with no validation.
            /// </summary>
            private static void SetAf(ref int state, ref int action, ref int target, PyRuntimeInfo info,
                bool value)
            {
                info.af = value;

                action = 0;
            }

            private static string GetW(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                // Returns the stored reference; strings are immutable, so callers cannot change
                // the field through it.
                var value = info.w;

                action = 0;

                return value;
            }

            /// <summary>
            /// Direct write; null is accepted.
            /// </summary>
            private static void SetAb(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                info.ab = value;

                action = 0;
            }

            private static string GetAb(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                // Null info throws NullReferenceException.
                var value = info.ab;

                action = 0;

                return value;
            }

            private static void SetZ(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                // Overwrites whatever was stored before.
                info.z = value;

                action = 0;
            }

            private static string GetAd(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                // Direct read; action 0 is the only other effect.
                var value = info.ad;

                action = 0;

                return value;
            }

            private static string GetAe(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                // Direct read with no fallback for an unset field.
                var value = info.ae;

                action = 0;

                return value;
            }

            private static string GetAa(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                // Direct read.
                var value = info.aa;

                action = 0;

                return value;
            }

            private static void SetAd(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                // Direct write.
                info.ad = value;

                action = 0;
            }

            private static void SetAa(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                // Direct write; null is accepted.
                info.aa = value;

                action = 0;
            }

            private static string GetAc(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                // Direct read.
                var value = info.ac;

                action = 0;

                return value;
            }

            private static void SetAe(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                // Direct write.
                info.ae = value;

                action = 0;
            }

            private static void SetAc(ref int state, ref int action, ref int target,
                PyRuntimeInfo info, string value)
            {
                // Overwrites the previous value.
                info.ac = value;

                action = 0;
            }

            private static bool GetAf(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                // Returns the stored bool, false when never set.
                var value = info.af;

                action = 0;

                return value;
            }

            /// <summary>
            /// The type initializer calls getLargeObjectHeapCompactionModePinned once, before the
            /// first access to any PyRuntimeInfo member.
            /// </summary>
            static
                PyRuntimeInfo() => getLargeObjectHeapCompactionModePinned();
        }

        private sealed partial class PythonSelection
        {
            /// <summary>
            /// Direct write with no null check on selection.
            /// </summary>
            private static void SetAg(ref int state, ref int action, ref int target, PythonSelection selection, string value)
            {
                selection.ag = value;

                action = 0;
            }

            /// <summary>
            /// Direct read; a null selection throws NullReferenceException.
            /// </summary>
            private static string GetAg(ref int state, ref int action, ref int target, PythonSelection selection)
            {
                var value = selection.ag;

                action = 0;

                return value;
            }

            /// <summary>
            /// Direct read.
            /// </summary>
            private static string GetAh(ref int state, ref int action, ref int target,
                PythonSelection selection)
            {
                var value = selection.ah;

                action = 0;

                return value;
            }

            /// <summary>
            /// Direct write; null is accepted.
            /// </summary>
            private static void SetAh(ref int state, ref int action, ref int target, PythonSelection selection,
                string value)
            {
                selection.ah = value;

                action = 0;
            }

            /// <summary>
            /// Runs UseNetCoreTimerArgNonZeroLowerBound once before the first use of
            /// PythonSelection.
            /// </summary>
            static
                PythonSelection() => UseNetCoreTimerArgNonZeroLowerBound();
        }

        private sealed partial class PythonSignature
        {
            /// <summary>
            /// Direct write with no validation.
            /// </summary>
            private static void SetU(ref int state, ref int action,
                ref int target, PythonSignature signature, string value)
            {
                signature.u = value;

                action = 0;
            }

            /// <summary>
            /// Stores the caller's list reference, not a copy, so later changes to that list show
            /// up through GetV.
            /// </summary>
            private static void SetV(ref int state, ref int action, ref int target, PythonSignature signature, List<ParamInfo> value)
            {
                signature.v = value;

                action = 0;
            }

            /// <summary>
            /// Returns the stored list itself, so every caller shares it and can mutate it; null
            /// when never set.
            /// </summary>
            private static List<ParamInfo>
                GetV(ref int state, ref int action, ref int target, PythonSignature signature)
            {
                var value = signature.v;

                action = 0;

                return value;
            }

            /// <summary>
            /// Direct read.
            /// </summary>
            private static string GetU(ref int state, ref int action, ref int target, PythonSignature signature)
            {
                var value = signature.u;

                action = 0;

                return value;
            }

            /// <summary>
            /// Runs getAssemblyRequestSectionAgileAsyncWorkerItem once before the first use of
            /// PythonSignature.
            /// </summary>
            static
                PythonSignature() => getAssemblyRequestSectionAgileAsyncWorkerItem();
        }

        private sealed partial class RefreshClosure
        {
            /// <summary>
            /// Schedules a solution on the stored document and reuses one schedule delegate across
            /// calls.
            /// </summary>
            private static bool ScheduleRefresh(ref int state, ref int action, ref int target, ref object locker,
                ref Grasshopper.Kernel.GH_Document.GH_ScheduleDelegate callback,
                RefreshClosure closure)
            {
                // PrefixrefFree holds the document copied in by CreateClosure.
                var document = closure.PrefixrefFree;

                bool result = default;

                // No document: state 7 and a false result, with nothing scheduled.
                if (document is null)
                {
                    state = 7;

                    return result;
                }

                // Delay in milliseconds handed to ScheduleSolution.
                var delay = 1;

                var scheduled = closure.StackTraceSuccess;

                // Created only on the first call; StackTraceSuccess keeps it, so repeated
                // scheduling passes the same delegate instance.
                if (scheduled is null)
                {
                    var owner = closure;

                    // The delegate is bound to this closure's
                    // ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSO method.
                    var created = new Grasshopper.Kernel.GH_Document.GH_ScheduleDelegate(closure.ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSO);

                    var assigned = created;

                    // Also handed back through the callback ref.
                    callback = assigned;

                    owner.StackTraceSuccess = created;

                    scheduled = callback;
                }

                // Asks the document to start a new solution after 1 ms and invoke the delegate as
                // part of it.
                document.ScheduleSolution(delay, scheduled);

                var done = true;

                action = 0;

                return done;
            }

            /// <summary>
            /// Compares the owner's current document with the one passed in: the same instance
            /// gives 10, a different one (0 + -1) * -1 * 1 + 10 = 11.
            /// </summary>
            private static void CheckSameDocument(ref int state, ref int action, ref int target,
                RefreshClosure closure,
                Grasshopper.Kernel.GH_Document document)
            {
                // The cast throws InvalidCastException if the owner is not a GH_DocumentObject;
                // ReferenceEquals ignores any overloaded equality.
                var same = ReferenceEquals(((GH_DocumentObject) closure.wMajorVerNumRSAOAEPKeyExchangeFormatter)
                    .OnPingDocument(), document)
                    ? 1
                    : 0;

                state = (same + -1) * -1 * 1 + 10;
            }

            /// <summary>
            /// Success exit returning true with action 0.
            /// </summary>
            private static bool ReturnScheduled(ref int state, ref int action, ref int target, ref object locker,
                ref Grasshopper.Kernel.GH_Document.GH_ScheduleDelegate callback, RefreshClosure closure)
            {
                bool result = true;

                action = 0;

                return result;
            }

            /// <summary>
            /// Same check against the stored document: same gives 4, different 3. The returned
            /// false carries no meaning; the outcome travels in state.
            /// </summary>
            private static bool CheckDocumentMatches(ref int state, ref int action, ref int target, ref object locker,
                ref Grasshopper.Kernel.GH_Document.GH_ScheduleDelegate callback, RefreshClosure closure)
            {
                var same = ReferenceEquals(((GH_DocumentObject) closure.wMajorVerNumRSAOAEPKeyExchangeFormatter)
                    .OnPingDocument(), closure.PrefixrefFree)
                    ? 1
                    : 0;

                state = same * 1 + 3;

                bool result = default;

                return result;
            }

            /// <summary>
            /// Expires the owner's solution with recompute false, so the owner is marked expired
            /// but no new solution is started from here; ends with action 0.
            /// </summary>
            private static void ExpireOwner(ref int state, ref int action, ref int target, RefreshClosure closure,
                Grasshopper.Kernel.GH_Document document)
            {
                ((GH_ActiveObject) closure.wMajorVerNumRSAOAEPKeyExchangeFormatter).ExpireSolution(false);

                action = 0;
            }

            /// <summary>
            /// Compares the captured version with the component's counter: equal gives 9, different
            /// 11. A closure that captured 5 after CancelPendingRefresh moved the counter to 6 gets
            /// 11.
            /// </summary>
            private static void CheckVersionCurrent(ref int state, ref int action, ref int target,
                RefreshClosure closure,
                Grasshopper.Kernel.GH_Document document)
            {
                var current = closure.BarrierPhaseFinishedDestroyStructure ==
                        closure.wMajorVerNumRSAOAEPKeyExchangeFormatter.SecureStringgetAsDate
                    ? 1
                    : 0;

                state = (current + -1) * -1 * 2 + 9;
            }

            /// <summary>
            /// Same version test for the scheduling path: equal gives 2, different 3.
            /// </summary>
            private static bool CheckVersionForSchedule(ref int state, ref int action, ref int target, ref object locker,
                ref Grasshopper.Kernel.GH_Document.GH_ScheduleDelegate callback,
                RefreshClosure closure)
            {
                var current = closure.BarrierPhaseFinishedDestroyStructure ==
                        closure.wMajorVerNumRSAOAEPKeyExchangeFormatter.SecureStringgetAsDate
                    ? 1
                    : 0;

                state = (current + -1) * -1 * 1 + 2;

                bool result = default;

                return result;
            }

            /// <summary>
            /// Failure exit returning false with action 0.
            /// </summary>
            private static bool ReturnNotScheduled(ref int state, ref int action, ref int target,
                ref object locker,
                ref Grasshopper.Kernel.GH_Document.GH_ScheduleDelegate callback, RefreshClosure closure)
            {
                bool result = false;

                action = 0;

                return result;
            }

            /// <summary>
            /// Plain exit with action 0.
            /// </summary>
            private static void ReturnFromCallback(ref int state, ref int action, ref int target,
                RefreshClosure closure,
                Grasshopper.Kernel.GH_Document document)
            {
                action = 0;
            }

            /// <summary>
            /// Runs SecurityRegistryPermissionAtImplied once before the first use of
            /// RefreshClosure.
            /// </summary>
            static
                RefreshClosure() => SecurityRegistryPermissionAtImplied();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct RefreshStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// Action 27 with target 18, the same pair GetScheduleResult and ResumeSchedule end
            /// with after the scheduling task.
            /// </summary>
            private static void LeaveAfterWait(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                action = 27;

                target = 18;
            }

            /// <summary>
            /// Completes the Task that StartRefreshAfter returned, successfully.
            /// </summary>
            private static void SetResult(ref int state, ref int action, ref int target, Exception error,
                ref int machineState, ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter,
                ref Exception caught, ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                // -2 marks the machine finished, the same value SetFailure writes.
                machine.CompleteTopDirectoryOnly = -2;

                // Drops the closure before completion so the finished machine keeps no reference
                // to it.
                machine.ForEtwSession = null;

                // Continuations on the Task may run inside this call, after the fields above
                // already hold their final values.
                machine.BrowserSearchSizeof.SetResult();

                // Action 22, also used by ReturnFromMoveNext.
                action = 22;
            }

            /// <summary>
            /// 1 is the value AwaitSchedule writes: 1 gives 1*2+13 = 15, anything else 13.
            /// </summary>
            private static void CheckStateOne(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                var next = (machineState == 1 ? 1 : 0) * 2 + 13;

                state = next;
            }

            /// <summary>
            /// 0 is the value AwaitTask writes: 0 gives 8, anything else 6.
            /// </summary>
            private static void CheckStateZero(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                var isZero = machineState == 0 ? 1 : 0;

                var next = isZero * 2 + 6;

                state = next;
            }

            /// <summary>
            /// Faults the returned Task with the thrown exception.
            /// </summary>
            private static void SetFailure(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                var thrown = error;

                failure = thrown;

                // Marks the machine finished before faulting, as SetResult does.
                machine.CompleteTopDirectoryOnly = -2;

                machine.ForEtwSession = null;

                // Anyone awaiting the Task gets this exception back.
                machine.BrowserSearchSizeof.SetException(failure);

                action = 27;

                target = 21;
            }

            /// <summary>
            /// Moves to state 12.
            /// </summary>
            private static void GoToWait(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                state = 12;
            }

            /// <summary>
            /// Part of the IAsyncStateMachine contract: forwards the boxed machine to the builder
            /// so later resumptions run on that copy.
            /// </summary>
            private static void SetBuilderStateMachine(ref int state, ref int action, ref int target,
                ref RefreshStateMachine machine,
                IAsyncStateMachine stateMachine)
            {
                machine.BrowserSearchSizeof.SetStateMachine( stateMachine );

                action = 0;
            }

            /// <summary>
            /// machineState 0, set while suspended on the init task, gives 4; any other value gives
            /// 2.
            /// </summary>
            private static void CheckResuming(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                var isStart = machineState != 0 ? 0 : 1;

                var next = isStart * 2 + 2;

                state = next;
            }

            /// <summary>
            /// Copies the persisted state field into the local machineState that the check steps
            /// read; state 1 follows.
            /// </summary>
            private static void LoadState(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                var current = machine.CompleteTopDirectoryOnly;

                machineState = current;

                state = 1;
            }

            /// <summary>
            /// Records the exception in the closure's CreateProxyNeutralCultures instead of
            /// faulting the Task; ForEtwSession must already be set, which CreateClosure does.
            /// </summary>
            private static void StoreError(ref int state, ref int action, ref int target,
                Exception error, ref int machineState, ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter,
                ref Exception caught, ref ConfiguredTaskAwaitable<bool> scheduleAwaitable,
                ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter, ref Exception failure,
                ref RefreshStateMachine machine)
            {
                var thrown = error;

                caught = thrown;

                machine.ForEtwSession.CreateProxyNeutralCultures = caught;

                action = 27;

                target = 11;
            }

            /// <summary>
            /// Moves to state 5, the same state CreateClosure ends with.
            /// </summary>
            private static void GoToAwaitTask(ref int state, ref int action, ref int target,
                Exception error, ref int machineState, ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter,
                ref Exception caught, ref ConfiguredTaskAwaitable<bool> scheduleAwaitable,
                ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter, ref Exception failure,
                ref RefreshStateMachine machine)
            {
                state = 5;
            }

            /// <summary>
            /// Suspends on the init task: state 0 goes into both the local and the field so
            /// resumption can find it, the awaiter is parked in a field because locals do not
            /// survive a suspension, and the builder registers the machine as continuation.
            /// </summary>
            private static void AwaitTask(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable,
                ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter, ref Exception failure,
                ref RefreshStateMachine machine)
            {
                // An alias to the same struct; writes through it reach machine.
                ref var current = ref machine;

                const int waiting = 0;

                var value = waiting;

                machineState = value;

                current.CompleteTopDirectoryOnly = waiting;

                machine.ResourceManagerGetSatelliteAssemblyFailedBeginExceptFilterBlock = taskAwaiter;

                // On the first suspension the builder moves the machine to the heap; later
                // MoveNext calls run on that copy.
                machine.BrowserSearchSizeof.AwaitUnsafeOnCompleted(ref taskAwaiter, ref machine);

                action = 27;

                target = 21;
            }

            private static void CheckResumeState(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter, ref Exception failure,
                ref RefreshStateMachine machine)
            {
                // 1 gives 1*8+3 = 11, anything else 3.
                var next = (machineState == 1 ? 1 : 0) * 8 + 3;

                state = next;
            }

            /// <summary>
            /// Same suspension pattern as AwaitTask, with state 1 and the schedule awaiter parked
            /// in CreateProxyFDisplayBind.
            /// </summary>
            private static void AwaitSchedule(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter, ref Exception failure,
                ref RefreshStateMachine machine)
            {
                ref var current = ref machine;

                const int waiting = 1;

                var value = waiting;

                machineState = value;

                current.CompleteTopDirectoryOnly = waiting;

                machine.CreateProxyFDisplayBind = scheduleAwaiter;

                machine.BrowserSearchSizeof.AwaitUnsafeOnCompleted(ref scheduleAwaiter, ref machine);

                action = 27;

                target = 21;
            }

            /// <summary>
            /// Resumes after the scheduling task: takes the parked awaiter back, clears the field
            /// so it holds no reference, returns to state -1 and reads the result.
            /// </summary>
            private static void ResumeSchedule(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                var stored = machine.CreateProxyFDisplayBind;

                scheduleAwaiter = stored;

                // Reset to default so the completed awaiter and its task are no longer held by the
                // machine.
                machine.CreateProxyFDisplayBind = default;

                ref var current = ref machine;

                const int running = -1;

                var value = running;

                machineState = value;

                current.CompleteTopDirectoryOnly = running;

                // GetResult rethrows any exception from the awaited task; the bool result is
                // discarded.
                scheduleAwaiter.GetResult();

                action = 27;

                target = 18;
            }

            /// <summary>
            /// Builds a fresh RefreshClosure for this run and copies the version, component and
            /// document into it.
            /// </summary>
            private static void CreateClosure(ref int state, ref int action, ref int target, Exception error,
                ref int machineState, ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable,
                ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter, ref Exception failure,
                ref RefreshStateMachine machine)
            {
                machine.ForEtwSession = new RefreshClosure();

                // The version captured here is what CheckVersionCurrent and
                // CheckVersionForSchedule compare with the component's counter.
                machine.ForEtwSession.BarrierPhaseFinishedDestroyStructure = machine.IIDIStoreWaitHandle;

                machine.ForEtwSession.wMajorVerNumRSAOAEPKeyExchangeFormatter =
                    machine.getLoaderExceptionsReleaseTypeAttr;

                machine.ForEtwSession.PrefixrefFree = machine.setClaimsPrincipalSelectorUIntPtrType;

                // Starts with no recorded exception; StoreError may fill it in later.
                machine.ForEtwSession.CreateProxyNeutralCultures = null;

                state = 5;
            }

            /// <summary>
            /// Action 22.
            /// </summary>
            private static void ReturnFromMoveNext(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter, ref Exception failure,
                ref RefreshStateMachine machine)
            {
                action = 22;
            }

            /// <summary>
            /// Synchronous path for an init task that was already complete; GetResult still
            /// rethrows its exception.
            /// </summary>
            private static void GetTaskResult(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                taskAwaiter.GetResult();

                action = 27;

                target = 11;
            }

            /// <summary>
            /// Starts the scheduling task with a Func&lt;bool&gt; bound to the closure's
            /// getConstructorArgumentsFImmediateBind.
            /// </summary>
            private static void StartSchedule(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                // ConfigureAwait(false) lets the continuation run without returning to the
                // captured synchronization context.
                var awaitable = getRuleSetHasInfo.PolicyStatementAttributeGetCertHashString
                    .EnumComponentsSizedArray( new Func<bool>( machine.ForEtwSession.getConstructorArgumentsFImmediateBind ) )
                    .ConfigureAwait( false );

                scheduleAwaitable = awaitable;

                var awaiter = scheduleAwaitable.GetAwaiter();

                scheduleAwaiter = awaiter;

                // Already complete gives 1*2+14 = 16; still pending gives 14.
                var next = (scheduleAwaiter.IsCompleted ? 1 : 0) * 2 + 14;

                state = next;
            }

            /// <summary>
            /// Wraps the init task kept in setCalendarTypeSortedListDebugView the same way.
            /// </summary>
            private static void StartAwaitTask(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                var awaitable = machine.setCalendarTypeSortedListDebugView.ConfigureAwait( false );

                taskAwaitable = awaitable;

                var awaiter = taskAwaitable.GetAwaiter();

                taskAwaiter = awaiter;

                // Already complete gives 9; pending gives 7.
                var next = (taskAwaiter.IsCompleted ? 1 : 0) * 2 + 7;

                state = next;
            }

            /// <summary>
            /// Synchronous counterpart of ResumeSchedule; rethrows any failure and discards the
            /// bool.
            /// </summary>
            private static void GetScheduleResult(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter,
                ref Exception failure,
                ref RefreshStateMachine machine)
            {
                scheduleAwaiter.GetResult();

                action = 27;

                target = 18;
            }

            /// <summary>
            /// Counterpart of ResumeSchedule for the init task, ending with action 27 and target
            /// 11.
            /// </summary>
            private static void ResumeTask(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable,
                ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter, ref Exception failure,
                ref RefreshStateMachine machine)
            {
                var stored = machine.ResourceManagerGetSatelliteAssemblyFailedBeginExceptFilterBlock;

                taskAwaiter = stored;

                // Cleared so the machine stops holding the finished awaiter.
                machine.ResourceManagerGetSatelliteAssemblyFailedBeginExceptFilterBlock = default;

                ref var current = ref machine;

                const int running = -1;

                var value = running;

                machineState = value;

                current.CompleteTopDirectoryOnly = running;

                taskAwaiter.GetResult();

                action = 27;

                target = 11;
            }

            /// <summary>
            /// Action 27 with target 20.
            /// </summary>
            private static void LeaveToFinish(ref int state, ref int action, ref int target, Exception error, ref int machineState,
                ref ConfiguredTaskAwaitable taskAwaitable, ref ConfiguredTaskAwaitable.ConfiguredTaskAwaiter taskAwaiter, ref Exception caught,
                ref ConfiguredTaskAwaitable<bool> scheduleAwaitable, ref ConfiguredTaskAwaitable<bool>.ConfiguredTaskAwaiter scheduleAwaiter, ref Exception failure,
                ref RefreshStateMachine machine)
            {
                action = 27;

                target = 20;
            }

            /// <summary>
            /// Runs GetSetMethodCharUnknownHigh once before the first use of RefreshStateMachine.
            /// </summary>
            static RefreshStateMachine() => GetSetMethodCharUnknownHigh();
        }

        [Serializable]
        private sealed partial class LambdaCache
        {
            /// <summary>
            /// Indexes the first parameter directly, so a method with no parameters throws
            /// IndexOutOfRangeException.
            /// </summary>
            private static bool FirstParameterIsInt(ref int state, ref int action, ref int target, ref object locker,
                MethodInfo method)
            {
                bool result = method.GetParameters()[0].ParameterType == typeof(int);

                action = 0;
                return result;
            }

            /// <summary>
            /// Inverse of IsOutput: each ParamInfo is accepted by exactly one of the two.
            /// </summary>
            private static bool IsInput(ref int state, ref int action, ref int target, ParamInfo param)
            {
                bool result = !param.IsOutput;

                action = 0;
                return result;
            }

            /// <summary>
            /// One link of a test chain: CheckGenericDefinition, CheckParameterCount,
            /// CheckFirstParameterInt and this step each write 11 when their test fails, and 7, 8,
            /// 9 and 10 respectively when it passes. Here a generic second parameter gives 10.
            /// </summary>
            private static bool CheckSecondParameterGeneric(ref int state, ref int action, ref int target, ref object locker,
                MethodInfo method)
            {
                // Index 1 throws for a method with fewer than two parameters; CheckParameterCount
                // tests the count separately.
                var notGeneric = method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1;

                var next = notGeneric * 1 + 10;

                state = next;

                bool result = default;

                return result;
            }

            /// <summary>
            /// A null text throws NullReferenceException.
            /// </summary>
            private static string TrimText(ref int state, ref int action, ref int target,
                string text)
            {
                var trimmed = text.Trim();

                action = 0;
                return trimmed;
            }

            private static bool IsOutput(ref int state, ref int action, ref int target, ParamInfo param)
            {
                // True only for parameters marked as output.
                var result = param.IsOutput;

                action = 0;
                return result;
            }

            /// <summary>
            /// An int first parameter gives 9, any other type 1*2+9 = 11.
            /// </summary>
            private static bool CheckFirstParameterInt(ref int state, ref int action, ref int target, ref object locker, MethodInfo method)
            {
                var notInt = method.GetParameters()[0].ParameterType == typeof(int) ? 0 : 1;

                var next = notInt * 2 + 9;

                state = next;

                bool result = default;

                return result;
            }

            /// <summary>
            /// True only for list access; item and tree access give false.
            /// </summary>
            private static bool IsListAccess(ref int state, ref int action, ref int target, ParamInfo param)
            {
                bool result = param.Access == GH_ParamAccess.list;

                action = 0;
                return result;
            }

            /// <summary>
            /// GetGenericTypeDefinition throws InvalidOperationException on a non-generic type,
            /// which is why CheckSecondParameterGeneric tests IsGenericType as its own branch.
            /// Taken together the chain describes a generic method definition taking an int and a
            /// List&lt;T&gt;.
            /// </summary>
            private static bool SecondParameterIsList(ref int state, ref int action, ref int target, ref object locker,
                MethodInfo method)
            {
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);

                action = 0;
                return result;
            }

            /// <summary>
            /// Failure exit returning false.
            /// </summary>
            private static bool ReturnNoMatch(ref int state, ref int action, ref int target,
                ref object locker, MethodInfo method)
            {
                bool result = false;

                action = 0;
                return result;
            }

            private static bool CheckParameterCount(ref int state, ref int action, ref int target,
                ref object locker, MethodInfo method)
            {
                // Exactly two parameters give (1 + -1) * -1 * 3 + 8 = 8; any other count, zero
                // included, gives (0 + -1) * -1 * 3 + 8 = 11.
                var next = ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 8;

                state = next;

                bool result = default;

                return result;
            }

            private static bool IsNotBlank(ref int state, ref int action, ref int target, string text)
            {
                // Null, empty and whitespace-only strings all give false.
                bool result = !string.IsNullOrWhiteSpace(text);

                action = 0;
                return result;
            }

            private static bool ReturnNotMatched(ref int state, ref int action, ref int target,
                ref object locker, MethodInfo method)
            {
                // Second failure exit returning false, kept apart from ReturnNoMatch.
                bool result = false;

                action = 0;
                return result;
            }


            /// <summary>
            /// Creates the shared instance whose methods back the delegates that other steps cache
            /// with ??= through getCreationTimeINVOKEKIND; hands back action 2.
            /// </summary>
            private static void CreateInstance(ref int state, ref int action, ref int target)
            {
                getCreationTimeINVOKEKIND = new LambdaCache();

                action = 2;
            }

            /// <summary>
            /// A generic method definition gives 7; anything else, non-generic or already
            /// constructed, gives 1*4+7 = 11.
            /// </summary>
            private static bool
                CheckGenericDefinition(ref int state, ref int action, ref int target, ref object locker, MethodInfo method)
            {
                var notDefinition = method.IsGenericMethodDefinition ? 0 : 1;

                var next = notDefinition * 4 + 7;

                state = next;

                bool result = default;

                return result;
            }

            /// <summary>
            /// Returns the parameter's name unchanged.
            /// </summary>
            private static string GetName(ref int state, ref int action, ref int target, ParamInfo param)
            {
                var name = param.Name;

                action = 0;
                return name;
            }

            /// <summary>
            /// Identity pass-through of the text, null included.
            /// </summary>
            private static string PassText(ref int state, ref int action, ref int target, string text)
            {
                var result = text;

                action = 0;
                return result;
            }
        }
    }
}
