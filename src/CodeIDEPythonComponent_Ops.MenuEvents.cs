/*
 * Small steps around the component's flags, a stored value and its runtime messages. Some record
 * pendingState codes, one branches on a component flag, and two look up a current value and
 * compare it with a stored one. Another replays a list of level-and-text pairs onto the component
 * through AddRuntimeMessage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Text.Json;
using System.Windows.Forms;
using Python.Runtime;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using NuGet.Versioning;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Packaging;
using NuGet.Common;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Rhino;
using Rhino.Geometry;
using GH_ActiveObject = Grasshopper.Kernel.GH_ActiveObject;
using GH_Component = Grasshopper.Kernel.GH_Component;
using GH_Document = Grasshopper.Kernel.GH_Document;
using GH_RuntimeMessageLevel = Grasshopper.Kernel.GH_RuntimeMessageLevel;
using IGH_DataAccess = Grasshopper.Kernel.IGH_DataAccess;
using static GhostWriter.CodeIDEBaseComponent;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Records pendingState 4 and cachedCallableCount 471, leaving state alone and returning a
        /// default null list.
        /// </summary>
        private static System.Collections.Generic.List<string> getMaxStackSizeBaseType(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            System.Exception ex,
            ref List<string> potentialBaseTypes,
            ref object attributeValue,
            ref IEnumerator<string> potentialBaseTypesIter,
            ref string heldType,
            ref string methodBaseType,
            string potentialBaseTypesCache)
        {
            pendingState = 4;
            cachedCallableCount = 471;
            return default;
        }

        private static void CreateLocalDataStoreOFB(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref object attributeValue,
            CodeIDEPythonComponent component)
        {
            // Goes to 37 when JavaStoreLocation is true and to 36 when it is false.
            var _nextState = component.JavaStoreLocation ? 37 : 36;
            state = _nextState;
        }

        private static void PreferredBitGetResourceData(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref string currentValue,
            ref bool hasValue,
            ref string previousValue,
            CodeIDEPythonComponent component)
        {
            // Try-pattern lookup. currentValue is filled through out, and the bool decides the
            // path: 639 if something was found, 641 if not.
            var _found = component.VTCFIsSecuritySafeCritical(out currentValue);
            hasValue = _found;
            var _nextState = hasValue ? 639 : 641;
            state = _nextState;
        }

        private static void IDynamicPropertySecurityCriticalAttribute(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref string currentValue,
            ref bool hasValue,
            ref string previousValue,
            CodeIDEPythonComponent component)
        {
            // Ordinal comparison is case-sensitive and culture-free, so "A" and "a" differ and go
            // to 641, while two nulls count as equal and go to 640. A differing value ends on the
            // same state 641 as a missing one.
            var _nextState = string.Equals(currentValue, component.GetConfigurationBytesArglist, StringComparison.Ordinal) ? 640 : 641;
            state = _nextState;
        }

        private static void EntityDeclgetIsHeldByCurrentThread(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref string currentValue,
            ref bool hasValue,
            ref string previousValue,
            CodeIDEPythonComponent component)
        {
            // Records pendingState 0 without choosing a next state.
            pendingState = 0;
        }

        /// <summary>
        /// Expects messageIter to be already positioned on an element, because Current has no
        /// defined element before the first successful MoveNext.
        /// </summary>
        private static void RemotingIdentityIDGuidICLRSurrogateEntry(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            System.Exception ex,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageIter,
            ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            // Each tuple carries the message level in Item1 and the text in Item2, and both go
            // straight to AddRuntimeMessage.
            var _current = messageIter.Current;
            message = _current;
            component.AddRuntimeMessage(message.Item1, message.Item2);
            // List<T>.Enumerator is a struct, which is why it arrives by ref: advancing a copy
            // would leave the shared enumerator in place and repeat the same message. State 294
            // continues with the next message and 296 follows the last one.
            var _nextState = messageIter.MoveNext() ? 294 : 296;
            state = _nextState;
        }
    }
}
