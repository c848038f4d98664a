/*
 * Each static method is one step of a state-driven routine for the C# script component. Steps
 * share their working values through ref parameters and name the next step by writing a number
 * into nextState. Steps that pick no successor set exitCode instead. Every branch follows the same
 * pattern: a condition becomes a 0-or-1 flag, and nextState is computed as flag times an offset
 * plus a base, giving two possible successors. The steps unwrap a reflection invocation failure,
 * test whether a method belongs to CodeIDEScriptBase, walk arrays, lists and enumerators by index,
 * test for files and zero-length strings, write outputs through IGH_DataAccess and report errors.
 * Callers must keep passing the same variables in order, because later steps read what earlier
 * ones stored, such as an enumerator or an index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Grasshopper;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Handles a caught exception that is expected to be a reflection
        /// TargetInvocationException, and chooses a successor by whether it wraps an inner
        /// exception.
        /// </summary>
        private static void ReadCacheFrameworkEventSource(ref int nextState, 
                ref int exitCode, ref int scratch, Exception exception, ref object e, 
                ref object[] f, ref object[] g, ref int i, ref int j, 
                ref object k, ref Type l, ref object m, 
                ref System.Reflection.MethodInfo n, 
                ref object[] o, ref System.Reflection.MethodInfo p, 
                ref object q, ref Type r, ref object s, 
                ref System.Reflection.MethodInfo t, 
                ref object[] u, ref object[] v, 
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> w, 
                ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, 
                ref System.Reflection.TargetInvocationException invocationException, 
                ref Exception ab, CodeIDECSharpComponent ac, 
                Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // The cast throws InvalidCastException if exception is any other type, and a null
            // exception passes through as null. Storing it in the shared ref slot lets later steps
            // reach it.
            invocationException = (System.Reflection.TargetInvocationException)exception;
            // The flag is 1 only when the invoked code failed without an inner exception. A null
            // invocationException would throw NullReferenceException here.
            int flag = invocationException.InnerException == null ? 1 : 0;
            // No inner exception gives 1 * 1 + 218 = 219. An inner exception gives 218.
            nextState = flag * 1 + 218;
        }

        /// <summary>
        /// Always returns false. Its real output is the successor, chosen by whether the method is
        /// declared directly on CodeIDEScriptBase. The type and name arguments are not read.
        /// </summary>
        private static bool IsGenericParametergetUseMachineKeyStore(ref int nextState, 
                ref int exitCode, ref int scratch, ref System.Reflection.MethodInfo method, 
                Type type, string name)
        {
            // Compares the immediate DeclaringType, so an override written in a derived class does
            // not match here. StringFormatMaskTypeLoadException matches such overrides through
            // GetBaseDefinition.
            int flag = method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0;
            // Declared on CodeIDEScriptBase gives 247. Declared anywhere else gives 246.
            nextState = flag * 1 + 246;
            return false;
        }

        /// <summary>
        /// Starts iteration over items. This method does not move the enumerator, so the step at
        /// 310 is expected to call MoveNext first.
        /// </summary>
        private static void RectangularOffsetAbsentOriginScheme(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, ref string e, 
                ref Exception f, ref object g, ref bool i, 
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, 
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> items, 
                ref string l, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator itemEnumerator, 
                ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, 
                ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, 
                ref string q, ref int r, ref string s, ref string t, 
                ref string u, ref string v, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, 
                ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, 
                ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, 
                ref string ai, ref int aj, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, 
                ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, 
                ref int aq, ref string ar, ref string @as, ref string at, 
                ref string au, ref (int, int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, 
                ref string ax, ref string ay, 
                ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, 
                ref string bb, ref string bc, 
                ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, 
                ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, 
                ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, 
                ref string bl, ref System.Threading.CancellationToken bm, 
                ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, 
                CodeIDECSharpComponent bq)
        {
            // A null items list throws NullReferenceException here. If the list is modified after
            // this call, later MoveNext calls throw InvalidOperationException.
            var enumerator = items.GetEnumerator();
            // List<T>.Enumerator is a struct. The stored copy is the one later steps must advance
            // through the ref slot, because advancing another copy leaves this one unmoved.
            itemEnumerator = enumerator;
            // The successor is unconditional.
            nextState = 310;
        }

        /// <summary>
        /// Advances the index over the parts array and decides whether another element remains.
        /// Together with ImpersonateEncoderFallbackBuffer it forms the loop test. The returned
        /// string is always null, so the useful results are the ref values.
        /// </summary>
        private static string getIsRetvalDESCKINDVARDESC(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, ref ElementRank e, 
                ref object f, ref string g, ref HashSet<string> i, 
                ref List<string> j, 
                ref List<string>.Enumerator k, ref List<string> l, 
                ref List<string> m, ref string[] parts, ref int index, 
                ref string p, ref string q, ref List<string>.Enumerator r, 
                ref string s, ref List<string> t, ref List<string> u, 
                ref string v, ref string w, ref string x, 
                ref List<string> y, string z)
        {
            // The index is increased before the bounds test, so the element at the old index is
            // treated as handled.
            int next = index + 1;
            index = next;
            // parts must not be null. The comparison is strict, so index equal to Length counts as
            // finished.
            int flag = (index < parts.Length ? 1 : 0);
            // With parts.Length 3 and index going from 1 to 2, the flag is 1 and the next step is
            // 287 - 6 = 281. Going from 2 to 3 gives flag 0 and step 287.
            nextState = flag * -6 + 287;
            return null;
        }

        /// <summary>
        /// Reports whether the method's first declaration in the type hierarchy belongs to
        /// CodeIDEScriptBase. The bool result, not a successor, is the outcome of this step.
        /// </summary>
        private static bool StringFormatMaskTypeLoadException(ref int nextState, 
                ref int exitCode, ref int scratch, ref System.Reflection.MethodInfo method, Type type, string name)
        {
            // GetBaseDefinition walks back to the first declaration of a virtual member. This
            // makes an override in a user script class count as a CodeIDEScriptBase method. A
            // non-virtual or new method counts only if it is declared on CodeIDEScriptBase itself.
            bool isScriptMethod = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            // nextState is left untouched. exitCode 0 accompanies the returned bool.
            exitCode = 0;
            return isScriptMethod;
        }

        /// <summary>
        /// Tests whether text is the zero-length string and branches on it. Always returns null.
        /// </summary>
        private static List<string> StringHandleOnStackAlgorithmClass(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, 
                ref List<string> e, ref object buffer, 
                ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, 
                ref IEnumerator<KeyValuePair<string, string>> j, 
                ref KeyValuePair<string, string> k, ref string text, 
                ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, 
                ref IEnumerator<ValueTuple<string, string>> o, ref (string, string) p, 
                ref string q, ref Exception r, 
                string s, 
                CodeIDECSharpComponent t)
        {
            // The new array is also stored in the shared buffer slot, so that slot now holds a
            // char array rather than its earlier value.
            char[] empty = new char[0];
            buffer = empty;
            // String == compares by value, so this is true only for a zero-length text. A null
            // text compares unequal and takes the non-empty path.
            var flag = text == new string(empty) ? 1 : 0;
            // A zero-length text gives 1 * 4 + 108 = 112. Any other text, including null, gives
            // 108.
            nextState = flag * 4 + 108;
            return null;
        }

        /// <summary>
        /// Branches on whether the component's AsIntAssemblyTrademarkAttribute collection has any
        /// entries. That collection must not be null.
        /// </summary>
        private static void SyncProcessMessageStringFormatMask(ref int nextState, 
                ref int exitCode, ref int scratch, ref object d, 
                CodeIDECSharpComponent component)
        {
            int flag = (component.AsIntAssemblyTrademarkAttribute.Count > 0 ? 1 : 0);
            // The flag is inverted before scaling. A count of 3 gives (1 - 1) * 2 + 54 = 54, and a
            // count of 0 gives 56.
            nextState = (1 - flag) * 2 + 54;
        }

        /// <summary>
        /// Ends its path with exitCode 0 and a false result, whatever arguments it receives.
        /// </summary>
        private static bool ArraySinglePrimitivegetLocked(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, 
                ref string e, ref object f, 
                ref HashSet<string> g, 
                ref MagicVTUI.countInterrupt i, 
                ref IEnumerator<string> j, ref string k, 
                ref string l, ref bool m, 
                CodeIDECSharpComponent n)
        {
            exitCode = 0;
            return false;
        }

        /// <summary>
        /// Writes one computed value to the output parameter at the same position, then moves on.
        /// </summary>
        private static void getLockedsetResponseXmlNamespace(ref int nextState, ref int exitCode, ref int scratch, Exception d, ref object e, ref object[] values, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> w, ref int x, ref int index, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // index must be valid both for values and for the component's output parameter list.
            // SetData receives the raw object, which may be null.
            dataAccess.SetData(index, values[index]);
            // The next step is always 214. getExportedTypesgetURL also sends non-tree access
            // there.
            nextState = 214;
        }

        /// <summary>
        /// Tests whether firstIndex still falls inside items.
        /// </summary>
        private static void ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSLegalBlockSizes(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, ref string e, 
                ref Exception f, ref object g, ref bool i, 
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, 
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> items, 
                ref string l, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator m, 
                ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, 
                ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, 
                ref string q, ref int r, ref string s, 
                ref string t, ref string u, ref string v, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, 
                ref string z, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, 
                ref string ad, ref int firstIndex, ref Grasshopper.Kernel.GH_ParamAccess af, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, 
                ref string ai, ref int aj, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, 
                ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, 
                ref int aq, ref string ar, ref string @as, ref string at, 
                ref string au, ref (int, int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, 
                ref string ax, ref string ay, 
                ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, 
                ref string bb, ref string bc, 
                ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, 
                ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, 
                ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, 
                ref string bl, ref System.Threading.CancellationToken bm, 
                ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, 
                CodeIDECSharpComponent bq)
        {
            // items must not be null. An empty list makes the test false at once.
            int flag = firstIndex < items.Count ? 1 : 0;
            // firstIndex 0 with 2 items gives 342 - 7 = 335. firstIndex 2 gives 342.
            nextState = flag * -7 + 342;
        }

        /// <summary>
        /// Checks whether the file at the component's FileInfoResultHandlerConverter path exists,
        /// and branches on the answer. The returned false carries no information. The reader
        /// argument is not used here.
        /// </summary>
        private static bool CMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERSgetStore(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, ref object e, 
                ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, 
                ref Microsoft.CodeAnalysis.Compilation i, 
                ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, 
                ref bool l, ref System.Threading.CancellationToken m, 
                ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref System.Reflection.MethodInfo o, 
                CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // or when access is denied. All of those cases take the missing-file branch.
            var flag = System.IO.File.Exists(component.FileInfoResultHandlerConverter)
                ? 0 : 1;
            // An existing file gives 404. A missing or unreachable file gives 405.
            nextState = flag * 1 + 404;
            return false;
        }

        /// <summary>
        /// Ends its path with exitCode 1 and a null result, and leaves nextState as it was.
        /// </summary>
        private static List<string> DependentOSMetadataDescriptiongetStoreLocation(ref int nextState, 
                ref int exitCode, ref int scratch, 
                Exception d, ref List<string> e, ref object f, 
                ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, 
                ref IEnumerator<KeyValuePair<string, string>> j, 
                ref KeyValuePair<string, string> k, ref string l, 
                ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, 
                ref IEnumerator<ValueTuple<string, string>> o, ref (string, string) p, 
                ref string q, ref Exception r, 
                string s, 
                CodeIDECSharpComponent t)
        {
            exitCode = 1;
            return null;
        }

        /// <summary>
        /// Ends its path with exitCode 0 and false. The script and preview arguments are not read.
        /// </summary>
        private static bool getEndInvokeCalledMetadataSectionCompatibleFrameworksData(ref int nextState, 
                ref int exitCode, ref int scratch, 
                ref CodeIDEScriptBase script, 
                CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
        {
            // nextState is not set, so exitCode alone finishes this path.
            exitCode = 0;
            return false;
        }

        /// <summary>
        /// Bounds test on secondIndex against the same items list, with its own pair of successors.
        /// </summary>
        private static void SystemMaxDBCSCharSizeAllowDashes(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, ref string e, 
                ref Exception f, ref object g, ref bool i, 
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, 
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> items, 
                ref string l, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator m, 
                ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, 
                ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, 
                ref string q, ref int r, ref string s, ref string t, 
                ref string u, ref string v, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, 
                ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, 
                ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, 
                ref string ai, ref int secondIndex, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, 
                ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, 
                ref int aq, ref string ar, ref string @as, ref string at, 
                ref string au, ref (int, int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, 
                ref string ax, ref string ay, 
                ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, 
                ref string bb, ref string bc, 
                ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, 
                ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, 
                ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, 
                ref string bl, ref System.Threading.CancellationToken bm, 
                ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, 
                CodeIDECSharpComponent bq)
        {
            // items must not be null. An index equal to Count counts as past the end.
            int flag = secondIndex < items.Count ? 1 : 0;
            // secondIndex 1 with 4 items gives 345 - 2 = 343. secondIndex 4 gives 345.
            nextState = flag * -2 + 345;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file. Of its many string slots, only
        /// filePath is read.
        /// </summary>
        private static void HebrewTokenShift(ref int nextState, 
                ref int exitCode, ref int scratch, ref object d, 
                ref string e, ref string f, ref string g, 
                ref string i, ref string j, ref string k, 
                ref string l, ref string m, ref string filePath, 
                ref string o, ref string p, ref string q, 
                ref string r, ref string s, ref string t, 
                ref string u, ref string v, ref string w, 
                ref string x, ref string y, ref string z, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, 
                ref Guid ac, ref string ad, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, 
                ref string ag, ref string ah, 
                string ai, 
                string aj, 
                CodeIDECSharpComponent ak)
        {
            // A null or invalid filePath yields false, not an exception.
            var flag = System.IO.File.Exists(filePath)
                ? 1 : 0;
            // An existing file gives 28. A missing file gives 27.
            nextState = flag * 1 + 27;
        }

        /// <summary>
        /// A step with no branch and no shared data. It only sets exitCode to 0.
        /// </summary>
        private static void RTDynamicMethodTXNN(ref int nextState, 
                ref int exitCode, ref int scratch)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Reports an error on the component and ends the path.
        /// </summary>
        private static void CallElementgetDefinedTypes(ref int nextState, ref int exitCode, ref int scratch, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // The message text comes from the component's getIsClassStelemI member. Error is the
            // strongest runtime message level in Grasshopper.
            component.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error, component.getIsClassStelemI);
            // No successor is chosen, so the error report is the last act of this path.
            exitCode = 0;
        }

        /// <summary>
        /// Guards the key/value enumerator before it is used or released.
        /// </summary>
        private static void getExistsHResults(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, 
                ref string e, ref object f, ref string g, 
                ref string i, ref System.Threading.CancellationToken j, 
                ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, 
                ref KeyValuePair<string, string> l, ref string m, 
                ref string n, ref string o, ref string p, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, 
                CodeIDECSharpComponent r)
        {
            // GetFactorySuppliedEvidencePi calls Dispose without a null test, so a null enumerator
            // must be routed away from it.
            int flag = (pairEnumerator == null ? 1 : 0);
            // A null enumerator gives 86. An existing one gives 85.
            nextState = flag * 1 + 85;
        }

        /// <summary>
        /// Picks the output path from the parameter's access mode. Only tree access is singled out,
        /// and item and list access share a branch.
        /// </summary>
        private static void getExportedTypesgetURL(ref int nextState, ref int exitCode, ref int scratch, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // The flag is 0 for tree access and 1 for item or list access.
            int flag = access == Grasshopper.Kernel.GH_ParamAccess.tree ? 0 : 1;
            // Tree access gives 213. Item or list access gives 214, the same step that follows the
            // SetData write in getLockedsetResponseXmlNamespace.
            nextState = flag * 1 + 213;
        }

        /// <summary>
        /// Finishes its path with the distinct exitCode 3, touching nothing else.
        /// </summary>
        private static void GetMinPrimeImportant(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, 
                ref string e, ref Exception f, ref object g, 
                ref bool i, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, 
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> k, 
                ref string l, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator m, 
                ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, 
                ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, 
                ref string q, ref int r, ref string s, ref string t, 
                ref string u, ref string v, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, 
                ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, 
                ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, 
                ref string ai, ref int aj, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, 
                ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, 
                ref int aq, ref string ar, ref string @as, ref string at, 
                ref string au, ref (int, int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, 
                ref string ax, ref string ay, 
                ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, 
                ref string bb, ref string bc, 
                ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, 
                ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, 
                ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, 
                ref string bl, ref System.Threading.CancellationToken bm, 
                ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, 
                CodeIDECSharpComponent bq)
        {
            exitCode = 3;
        }

        /// <summary>
        /// Releases the key/value enumerator and ends the path with exitCode 1 and a null result.
        /// </summary>
        private static List<string> GetFactorySuppliedEvidencePi(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, 
                ref List<string> e, ref object f, 
                ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, 
                ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, 
                ref KeyValuePair<string, string> k, ref string l, 
                ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, 
                ref IEnumerator<ValueTuple<string, string>> o, ref (string, string) p, 
                ref string q, ref Exception r, 
                string s, 
                CodeIDECSharpComponent t)
        {
            // pairEnumerator must be non-null here, otherwise NullReferenceException.
            // getExistsHResults performs that test.
            pairEnumerator.Dispose();
            // Leaving nextState unchanged makes exitCode the only outcome of this step.
            exitCode = 1;
            return null;
        }

        /// <summary>
        /// Same file-existence test as HebrewTokenShift, with successors offset to 40 and 41.
        /// </summary>
        private static void ISecurityElementFactorygetDeploymentProviderCodebase(ref int nextState, ref int exitCode, ref int scratch, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string filePath, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            // A null or unreadable path counts as missing.
            int flag = System.IO.File.Exists(filePath) ? 1 : 0;
            // An existing file gives 41. A missing file gives 40.
            nextState = flag * 1 + 40;
        }

        /// <summary>
        /// Records the enumerator's current string in the seen set, then advances to the next
        /// element.
        /// </summary>
        private static string MACTripleDESRegistryKeySection(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, 
                ref ElementRank e, ref object f, ref string g, 
                ref HashSet<string> seen, ref List<string> j, 
                ref List<string>.Enumerator enumerator, ref List<string> l, 
                ref List<string> m, ref string[] n, ref int o, 
                ref string p, ref string q, ref List<string>.Enumerator r, 
                ref string s, ref List<string> t, ref List<string> u, 
                ref string v, ref string w, ref string current, 
                ref List<string> y, string z)
        {
            // Current is read before MoveNext, so an earlier step must already have positioned the
            // enumerator on an element.
            var item = enumerator.Current;
            current = item;
            // HashSet.Add ignores a string that is already present, so repeated entries leave one
            // copy. seen must not be null.
            seen.Add(current);
            // MoveNext acts on the shared enumerator through its ref slot, so the advance is
            // visible to the next step.
            int flag = enumerator.MoveNext() ? 1 : 0;
            // Another element gives 291 - 2 = 289. The end of the list gives 291.
            nextState = flag * -2 + 291;
            return null;
        }

        /// <summary>
        /// Advances the key/value enumerator and branches on whether a pair was produced.
        /// </summary>
        private static void Offlineobj(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, 
                ref string e, ref object f, ref string g, 
                ref string i, ref System.Threading.CancellationToken j, 
                ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, 
                ref KeyValuePair<string, string> l, ref string m, 
                ref string n, ref string o, ref string p, 
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, 
                CodeIDECSharpComponent r)
        {
            // A null enumerator would throw NullReferenceException here. getExistsHResults routes
            // that case away first.
            int flag = pairEnumerator.MoveNext() ? 1 : 0;
            // A pair present gives 83 - 21 = 62. Exhaustion gives 83.
            nextState = flag * -21 + 83;
        }

        /// <summary>
        /// Branches on the component's ScriptFolderPathExist result. The returned false carries
        /// nothing.
        /// </summary>
        private static bool RuntimeClassOther(ref int nextState, 
                ref int exitCode, ref int scratch, Exception d, ref string e, 
                ref object f, ref HashSet<string> g, 
                ref MagicVTUI.countInterrupt i, 
                ref IEnumerator<string> j, ref string k, ref string l, 
                ref bool m, CodeIDECSharpComponent component)
        {
            // Any exception from ScriptFolderPathExist propagates to the caller of this step.
            int flag = component.ScriptFolderPathExist() ? 1 : 0;
            // True gives 421. False gives 420.
            nextState = flag * 1 + 420;
            return false;
        }

        /// <summary>
        /// Tests whether the component's FileInfoResultHandlerConverter path is the zero-length
        /// string. This is the same value that CMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERSgetStore
        /// passes to File.Exists.
        /// </summary>
        private static string KerbTicketLogonICategoryMembershipDataEntry(ref int nextState, ref int exitCode, ref int scratch, ref object buffer, ref string e, CodeIDECSharpComponent component)
        {
            // The shared buffer slot is overwritten with the new zero-length char array.
            char[] empty = new char[0];
            buffer = empty;
            // Value comparison, so a null path is not treated as empty.
            var flag = component.FileInfoResultHandlerConverter == new string(empty) ? 1 : 0;
            // A zero-length path gives 7. Any other value, including null, gives 6.
            nextState = flag * 1 + 6;
            return null;
        }

        /// <summary>
        /// First bounds test of the parts loop, run without incrementing.
        /// getIsRetvalDESCKINDVARDESC repeats the test after each increment.
        /// </summary>
        private static string ImpersonateEncoderFallbackBuffer(ref int nextState, 
                ref int exitCode, ref int scratch, 
                Exception d, ref ElementRank e, 
                ref object f, ref string g, 
                ref HashSet<string> i, ref List<string> j, 
                ref List<string>.Enumerator k, ref List<string> l, 
                ref List<string> m, ref string[] parts, ref int index, 
                ref string p, ref string q, ref List<string>.Enumerator r, 
                ref string s, ref List<string> t, ref List<string> u, 
                ref string v, ref string w, ref string x, 
                ref List<string> y, string z)
        {
            // For an empty parts array with index 0 the test fails at once, so the loop body is
            // skipped.
            int flag = index < parts.Length ? 1 : 0;
            // index 0 with 2 parts gives 287 - 6 = 281. index 2 gives 287, the same exit used by
            // the increment step.
            nextState = flag * -6 + 287;
            return null;
        }
    }
}
