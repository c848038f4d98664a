/*
 * Holds single-step helpers for CodeIDEPythonComponent. Each helper does one small piece of work,
 * such as matching a regex, walking an inner-exception chain, comparing paths or Python versions,
 * or taking the Python GIL. Each then reports where control goes next by writing integer codes
 * into its first three ref parameters a, b and c. The helpers keep no locals of their own: every
 * variable a step reads or writes arrives as a ref parameter. A value one step stores, such as the
 * Match in ae or the GIL state in k, is therefore visible to whichever step the caller runs next,
 * and the many helpers with identical signatures share one set of slots. Return values are mostly
 * default; the useful output is the ref writes and the codes in a, b or c.
 */
#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.src;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> TransformMetadataSizeBUILDNUMBER ( ref int a , ref int b , ref int c , Exception d , ref List < eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper > e , ref string f , ref string [ ] g , ref object i , ref string j , ref Py.GILState k , ref object l , ref object m , ref object n , ref IEnumerator o , ref object p , ref object q , ref string r , ref Dictionary < string , ( string , string ) > s , ref Regex t , ref IEnumerator u , ref string v , ref string w , ref string x , ref IDisposable y , ref Dictionary < string , ( string , string ) > z , ref bool aa , ref string [ ] ab , ref int ac , ref string ad , ref Match ae , ref int af , ref int ag , ref int ah , ref int ai , ref object aj , ref string ak , ref string al , ref bool am , ref string an , ref string ao , ref List < string > ap , ref object aq , ref object ar , ref object @as , ref object at , ref List < string > au , ref object av , ref object aw , ref IEnumerator ax , ref object ay , ref int az , ref string ba , ref bool bb , ref string bc , CodeIDEPythonComponent bd )
        {
// Only sets a to 172 and returns default; none of the shared slots are touched, so this step only
// passes control on.
a = 172;return default;
        }

        private static bool KeepAlivegetAllInternalsVisible ( ref int a , ref int b , ref int c , Exception d , ref string e , ref string f , ref HashSet < string > g , ref Py.GILState i , ref object j , ref object k , ref object l , ref object m , ref IEnumerator n , ref object o , ref IEnumerator p , ref object q , ref string r , ref IDisposable s, ref int t , ref string u , ref bool v , ref string w , CodeIDEPythonComponent x )
        {
            // Builds a new dynamic conversion site to IEnumerable on every call and stores it in a
            // static field, replacing any earlier one. The two locals below take its Target and
            // the site itself before they are used.
            CpobjCaselessMatching.DynamicInvokesetMembershipCondition = CallSite<Func<CallSite, object, IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, typeof(IEnumerable), typeof(CodeIDEPythonComponent)));
            Func<CallSite, object, IEnumerable> convertTarget = CpobjCaselessMatching.DynamicInvokesetMembershipCondition.Target;
            CallSite<Func<CallSite, object, IEnumerable>> convertSite = CpobjCaselessMatching.DynamicInvokesetMembershipCondition;
            // The member-lookup site is built only once, while its static field is still null, and
            // is reused afterwards. The member name comes from the five characters assembled
            // below, and the char array is also kept in j.
            if (CpobjCaselessMatching.TAIWANLUNISOLARGetMinute == null)
            {
                char[] memberName = new char[5];
                j = memberName;
                memberName[0] = unchecked((char)(122u ^ 20u));
                memberName[1] = unchecked((char)(225u ^ 128u));
                memberName[2] = unchecked((char)(190u ^ 211u));
                memberName[3] = unchecked((char)(181u ^ 208u));
                memberName[4] = unchecked((char)(127u ^ 12u));
                CpobjCaselessMatching.TAIWANLUNISOLARGetMinute = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, new string(memberName), typeof(CodeIDEPythonComponent), new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] { Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null) }));
            }
            // Reads that member from o through the dynamic binder, converts the value to
            // IEnumerable and stores its enumerator in p for later steps. The binder throws if o
            // has no such member or the value cannot be converted.
            p = convertTarget(convertSite, CpobjCaselessMatching.TAIWANLUNISOLARGetMinute.Target(CpobjCaselessMatching.TAIWANLUNISOLARGetMinute, o)).GetEnumerator();
            // a = 328 hands control on; the false return carries no result.
            a = 328;
            return false;
        }

        private static void FileDialogPermissionTraceGuidQueryList ( ref int a , ref int b , ref int c , Exception d , ref Task e , ref object f , ref TaskAwaiter g , ref Py.GILState i , ref Exception j , ref Exception k , ref string l , CodeIDEPythonComponent m )
        {
            // Moves k one level down its inner-exception chain, then picks the next code from what
            // lies below. a is 219 when the new k has no inner exception and 217 (219 - 2) when it
            // has one, so repeated runs unwrap until the innermost exception is reached. k must
            // have an inner exception on entry; otherwise k becomes null and the second read
            // throws.
            Exception inner = k.InnerException;k = inner; a = ( k.InnerException == null ? 0 : 1 ) * -2 + 219;
        }

        private static List<string> GuidAsyncLocalValueChangedArgs ( ref int a , ref int b , ref int c , Exception d , ref object e , ref string f , ref List < string > g , ref HashSet < string > i , ref string [ ] j , ref int k , ref string l , ref List < string > . Enumerator m , ref string n , CodeIDEPythonComponent o )
        {
// Sets a to 733 and returns default; the list, set and enumerator slots are left as they were.
a = 733;return default;
        }

        private static bool byteBufferLoaderAllocatorScout ( ref int a , ref int b , ref int c , Exception d , ref string e , ref object f , ref HashSet < string > g , ref Properties . AreTextualReferencesEqualNonPublic . RemovePermissiongetBestFitMapping i , ref IEnumerator < string > j , ref string k , ref string l , ref bool m , CodeIDEPythonComponent n )
        {
            // Sets the flag in m to true and writes b = 3 and c = 511 without touching a.
            m = true; b = 3; c = 511; return false;
        }

        private static string ChannelDataStoreEtwSession ( ref int a , ref int b , ref int c , Exception d , ref List < string > e , ref string f , ref string g , ref object i , ref string j , ref List < string > . Enumerator k , ref string l , ref string [ ] m , ref int n , ref string o , ref IEnumerator < string > p , ref string q , ref IEnumerator < string > r , ref string s , ref string t )
        {
 // Writes b = 4 and c = 657 and returns default, leaving a and every other slot unchanged.
 b = 4; c = 657; return default;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> RemotingSurrogateSecurityUnmngdCodeAccess ( ref int a , ref int b , ref int c , Exception d , ref List < eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper > e , ref string f , ref string [ ] g , ref object i , ref string j , ref Py.GILState k , ref object l , ref object m , ref object n , ref IEnumerator o , ref object p , ref object q , ref string r , ref Dictionary < string , ( string , string ) > s , ref Regex t , ref IEnumerator u , ref string v , ref string w , ref string x , ref IDisposable y , ref Dictionary < string , ( string , string ) > z , ref bool aa , ref string [ ] ab , ref int ac , ref string ad , ref Match ae , ref int af , ref int ag , ref int ah , ref int ai , ref object aj , ref string ak , ref string al , ref bool am , ref string an , ref string ao , ref List < string > ap , ref object aq , ref object ar , ref object @as , ref object at , ref List < string > au , ref object av , ref object aw , ref IEnumerator ax , ref object ay , ref int az , ref string ba , ref bool bb , ref string bc , CodeIDEPythonComponent bd )
        {
// Matches regex t against the text in ad and keeps the Match in ae, where EventHandlegetDayOfYear
// later reads groups 1 to 3. a becomes 86 on a successful match and 87 otherwise.
ae = t.Match(ad);a = ( ae.Success ? 0 : 1 ) + 86;return default;
        }

        private static bool SmuggledMethodReturnMessagegetContentType ( ref int a , ref int b , ref int c , Exception d , ref List < string > e , ref object f , ref string g , ref bool i , ref Exception j , string k , CodeIDEPythonComponent l )
        {
// Fills e from PropertiesToTestFormatterTypeStyle applied to k, then branches on emptiness: a is
// 383 when the list has no items and 384 when it has any.
e = PropertiesToTestFormatterTypeStyle(k);a = ( e.Count == 0 ? 0 : 1 ) + 383;
            return false;
        }

        private static bool GetRunningObjectTableBinaryAssemblyInfo ( ref int a , ref int b , ref int c , Exception d , ref StringComparison e , ref bool f , string g , string i )
        {
// Ordinal comparison is case-sensitive, so two paths that differ only in letter case count as
// different even where the file system ignores case.
StringComparison comparison = StringComparison.Ordinal;e = comparison;
            // Both paths are expanded with Path.GetFullPath before comparing, so relative forms
            // and . or .. segments resolve against the current directory; "dir/../file.py" and
            // "file.py" compare equal. GetFullPath throws on null input. The result goes to f, and
            // b = 4 and c = 789 are set.
            bool samePath = ( string.Equals(Path.GetFullPath(g), Path.GetFullPath(i), e) );f = samePath;
            b = 4; c = 789; return false;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> XmlTypeNamespaceGetSetMethod ( ref int a , ref int b , ref int c , Exception d , ref List < eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper > e , ref string f , ref string [ ] g , ref object i , ref string j , ref Py.GILState k , ref object l , ref object m , ref object n , ref IEnumerator o , ref object p , ref object q , ref string r , ref Dictionary < string , ( string , string ) > s , ref Regex t , ref IEnumerator u , ref string v , ref string w , ref string x , ref IDisposable y , ref Dictionary < string , ( string , string ) > z , ref bool aa , ref string [ ] ab , ref int ac , ref string ad , ref Match ae , ref int af , ref int ag , ref int ah , ref int ai , ref object aj , ref string ak , ref string al , ref bool am , ref string an , ref string ao , ref List < string > ap , ref object aq , ref object ar , ref object @as , ref object at , ref List < string > au , ref object av , ref object aw , ref IEnumerator ax , ref object ay , ref int az , ref string ba , ref bool bb , ref string bc , CodeIDEPythonComponent bd )
        {
// Loop test: while ai is below af, a is 94 (104 - 10); once ai reaches or passes af, a is 104.
a = ( ai < af ? 1 : 0 ) * -10 + 104;return default;
        }

        private static bool ArrayTypeInfopvReserved ( ref int a , ref int b , ref int c , Exception d , ref Py.GILState e , ref PyObject f , ref PyObject g , ref bool i , CodeIDEPythonComponent j , PyObject k , IGH_PreviewArgs l )
        {
 // Converts the Grasshopper preview arguments l into a Python object with Python.NET's ToPython
 // and stores it in f. Python.NET calls like this need the GIL, which
 // AssemblyBuilderLockCreateComInstanceFrom, with the same signature, acquires into e.
 PyObject previewArgs = l.ToPython();f = previewArgs;a = 424;
return false;
        }

        private static void IsVirtualAddArgument ( ref int a , ref int b , ref int c , Exception d , ref object e , ref List < eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper > f , ref List < eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper > g , ref object [ ] i , ref int j , ref int k , ref object l , ref Type m , ref object n , ref System.Reflection.MethodInfo o , ref object [ ] p , ref System.Reflection.MethodInfo q , ref object r , ref Type s , ref object t , ref System.Reflection.MethodInfo u , ref object [ ] v , ref Py.GILState w , ref List < PyObject > x , ref PyDict y , ref int z , ref bool aa , ref PyTuple ab , ref PyObject ac , ref PyTuple ad , ref int ae , ref int af , ref PyObject ag , ref PythonException ah , ref Exception ai , CodeIDEPythonComponent aj , IGH_DataAccess ak )
        {
// Branches on whether the component's HostDetermineApplicationTrustCMSSCHEMAVERSIONV member is
// set: a is 250 when it is null and 251 otherwise. The member is read through aj, so aj must be
// non-null.
a = ( aj.HostDetermineApplicationTrustCMSSCHEMAVERSIONV == null ? 0 : 1 ) + 250;
        }

        private static Dictionary<string , object> getWindowsHasFieldMarshal ( ref int a , ref int b , ref int c , ref Dictionary < string , object > d , ref object e )
        {
// Returns the dictionary in d unchanged and sets b = 0, leaving a and c as they were.
b = 0;return d;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> ICustomAttributeProviderWinCE ( ref int a , ref int b , ref int c , Exception d , ref List < eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper > e , ref string f , ref string [ ] g , ref object i , ref string j , ref Py.GILState k , ref object l , ref object m , ref object n , ref IEnumerator o , ref object p , ref object q , ref string r , ref Dictionary < string , ( string , string ) > s , ref Regex t , ref IEnumerator u , ref string v , ref string w , ref string x , ref IDisposable y , ref Dictionary < string , ( string , string ) > z , ref bool aa , ref string [ ] ab , ref int ac , ref string ad , ref Match ae , ref int af , ref int ag , ref int ah , ref int ai , ref object aj , ref string ak , ref string al , ref bool am , ref string an , ref string ao , ref List < string > ap , ref object aq , ref object ar , ref object @as , ref object at , ref List < string > au , ref object av , ref object aw , ref IEnumerator ax , ref object ay , ref int az , ref string ba , ref bool bb , ref string bc , CodeIDEPythonComponent bd )
        {
// Only sets b = 3 and returns default.
b = 3;return default;
        }

        private static string EventHandlerEras ( ref int a , ref int b , ref int c , Exception d , ref uint e , ref uint f , ref IntPtr g , ref string i , ref string j , ref object k , ref string l )
        {
 // Writes b = 3 and c = 600 and returns default; the handle and string slots are not used.
 b = 3; c = 600; return default;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> InterfaceTypeAttributeGetTypeCode ( ref int a , ref int b , ref int c , Exception d , ref List < eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper > e , ref string f , ref string [ ] g , ref object i , ref string j , ref Py.GILState k , ref object l , ref object m , ref object n , ref IEnumerator o , ref object p , ref object q , ref string r , ref Dictionary < string , ( string , string ) > s , ref Regex t , ref IEnumerator u , ref string v , ref string w , ref string x , ref IDisposable y , ref Dictionary < string , ( string , string ) > z , ref bool aa , ref string [ ] ab , ref int ac , ref string ad , ref Match ae , ref int af , ref int ag , ref int ah , ref int ai , ref object aj , ref string ak , ref string al , ref bool am , ref string an , ref string ao , ref List < string > ap , ref object aq , ref object ar , ref object @as , ref object at , ref List < string > au , ref object av , ref object aw , ref IEnumerator ax , ref object ay , ref int az , ref string ba , ref bool bb , ref string bc , CodeIDEPythonComponent bd )
        {
// Resets the counter az to zero before a pass begins, then moves on with a = 190.
int index = 0;az = index;a = 190; return default;
        }

        private static bool DayOfWeekTokenAddIdentities ( ref int a , ref int b , ref int c , CodeIDEPythonComponent d , PyRuntimeInfo e )
        {
 // Compares the PythonVersion of the component's stored runtime with that of e, ignoring case, so
 // values that differ only in letter case match. string.Equals returns true when both are null.
 // d.AppendCharAllowBraces must be non-null. The bool is returned and b is set to 0.
 bool sameVersion = ( string.Equals(d.AppendCharAllowBraces.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase) );b = 0;return sameVersion;
        }

        private static void GetFramesIndexRange ( ref int a , ref int b , ref int c , ref object d , CodeIDEPythonComponent e )
        {
string value = e.RequestMinimumTimeZoneInfoResult;
            char[] empty = new char[0];
            d = empty;
// The stored string is compared with one built from the zero-length array, which is also kept in
// d: a is 35 when they differ and 36 when they are equal.
a = ( value != new string(empty) ? 0 : 1 ) + 35;
        }
        
        private static string IsHomogenousyear ( ref int a , ref int b , ref int c , Exception d , ref Process e , ref object f , ref Regex g , ref IEnumerator i , ref string j , ref string k , ref string l , ref IDisposable m )
        {
// Writes b = 3 and c = 619 and returns default without using the process or regex slots.
b = 3; c = 619; return default;
        }

        private static Dictionary<string , object> getRedirectedGuidInfoSoap ( ref int a , ref int b , ref int c , ref Dictionary < string , object > d , ref object e )
        {
// Checks the pyRuntimeInfo field: a is 6 when it is null and 7 otherwise. The method returns null,
// not the dictionary in d.
a = ( pyRuntimeInfo == null ? 0 : 1 ) + 6;return null;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> EventHandlegetDayOfYear ( ref int a , ref int b , ref int c , Exception d , ref List < eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper > e , ref string f , ref string [ ] g , ref object i , ref string j , ref Py.GILState k , ref object l , ref object m , ref object n , ref IEnumerator o , ref object p , ref object q , ref string r , ref Dictionary < string , ( string , string ) > s , ref Regex t , ref IEnumerator u , ref string v , ref string w , ref string x , ref IDisposable y , ref Dictionary < string , ( string , string ) > z , ref bool aa , ref string [ ] ab , ref int ac , ref string ad , ref Match ae , ref int af , ref int ag , ref int ah , ref int ai , ref object aj , ref string ak , ref string al , ref bool am , ref string an , ref string ao , ref List < string > ap , ref object aq , ref object ar , ref object @as , ref object at , ref List < string > au , ref object av , ref object aw , ref IEnumerator ax , ref object ay , ref int az , ref string ba , ref bool bb , ref string bc , CodeIDEPythonComponent bd )
        {
// Adds one entry per matched line: group 1 becomes the key and groups 2 and 3 form the value
// tuple. Dictionary.Add throws on a repeated key, so two lines giving the same group 1 text end
// the pass with an exception. The index ac then advances. With three lines in ab, a is 82 (89 - 7)
// after the first and second lines and 89 after the third, which ends the loop.
z.Add(ae.Groups[1].Value, new(ae.Groups[2].Value, ae.Groups[3].Value));ac += 1;a = ( ac < ab.Length ? 1 : 0 ) * -7 + 89;return default;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> setCustomErrorsModeAllAccess ( ref int a , ref int b , ref int c , Exception d , ref List < eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper > e , ref string f , ref string [ ] g , ref object i , ref string j , ref Py.GILState k , ref object l , ref object m , ref object n , ref IEnumerator o , ref object p , ref object q , ref string r , ref Dictionary < string , ( string , string ) > s , ref Regex t , ref IEnumerator u , ref string v , ref string w , ref string x , ref IDisposable y , ref Dictionary < string , ( string , string ) > z , ref bool aa , ref string [ ] ab , ref int ac , ref string ad , ref Match ae , ref int af , ref int ag , ref int ah , ref int ai , ref object aj , ref string ak , ref string al , ref bool am , ref string an , ref string ao , ref List < string > ap , ref object aq , ref object ar , ref object @as , ref object at , ref List < string > au , ref object av , ref object aw , ref IEnumerator ax , ref object ay , ref int az , ref string ba , ref bool bb , ref string bc , CodeIDEPythonComponent bd )
        {
// Only sets a to 119 and returns default.
a = 119;return default;
        }

        private static bool ControlKeyStateDeploymentManifestBytes ( ref int a , ref int b , ref int c , Exception d , ref object e , ref byte [ ] f , ref AssemblyNameOff g , ref Version i , ref int j , ref Task k , ref TaskAwaiter l , ref Py.GILState m , ref PyModule n , ref RhinoDoc o , ref GH_Document p , ref string q , ref PyObject r , ref Exception s , CodeIDEPythonComponent t , GH_IReader u )
        {
// Clears the component's stored runtime in AppendCharAllowBraces while reading from u, so later
// steps see no runtime until one is set again; a becomes 473.
t.AppendCharAllowBraces = null;a = 473;return false;
        }

        private static string GetNonZeroBytesCreatorGroupSid ( ref int a , ref int b , ref int c , Exception d , ref Process e , ref object f , ref Regex g , ref IEnumerator i , ref string j , ref string k , ref string l , ref string m , ref string n , ref string o , ref IDisposable p )
        {
// Takes the current item of enumerator i as a ProcessModule, which throws InvalidCastException for
// any other type, and stores its FileName in j. a is 671 (665 + 6) when the name is null or empty
// and 665 otherwise.
string fileName = ((ProcessModule)i.Current).FileName;j = fileName;a = ( string.IsNullOrEmpty(j) ? 1 : 0 ) * 6 + 665;
            return default;
        }

        private static bool MagicNumberAssemblyReferenceDependentAssemblySize ( ref int a , ref int b , ref int c , Exception d , ref object e , ref byte [ ] f , ref AssemblyNameOff g , ref Version i , ref int j , ref Task k , ref TaskAwaiter l , ref Py.GILState m , ref PyModule n , ref RhinoDoc o , ref GH_Document p , ref string q , ref PyObject r , ref Exception s , CodeIDEPythonComponent t , GH_IReader u )
        {
// Blocks on task k through its awaiter; GetResult rethrows the task's exception if it failed. The
// GIL is taken only after the task has finished, so this thread does not hold it while waiting.
// The GILState goes to m and has to be disposed later to release the GIL.
l = k.GetAwaiter();l.GetResult();m = Py.GIL();a = 486; return false;
        }

        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> IMapViewToIReadOnlyDictionaryAdapterIsError ( ref int a , ref int b , ref int c , Exception d , ref List < eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper > e , ref string f , ref string [ ] g , ref object i , ref string j , ref Py.GILState k , ref object l , ref object m , ref object n , ref IEnumerator o , ref object p , ref object q , ref string r , ref Dictionary < string , ( string , string ) > s , ref Regex t , ref IEnumerator u , ref string v , ref string w , ref string x , ref IDisposable y , ref Dictionary < string , ( string , string ) > z , ref bool aa , ref string [ ] ab , ref int ac , ref string ad , ref Match ae , ref int af , ref int ag , ref int ah , ref int ai , ref object aj , ref string ak , ref string al , ref bool am , ref string an , ref string ao , ref List < string > ap , ref object aq , ref object ar , ref object @as , ref object at , ref List < string > au , ref object av , ref object aw , ref IEnumerator ax , ref object ay , ref int az , ref string ba , ref bool bb , ref string bc , CodeIDEPythonComponent bd )
        {
// Checks whether enumerator o is disposable and keeps the cast in y: a is 194 when it is and 195
// when it is not.
y = o as IDisposable;a = ( y != null ? 0 : 1 ) + 194; return default;
        }

        private static List<string> IEquatableWindowsBuiltInRole ( ref int a , ref int b , ref int c , Exception d , ref List < string > e , ref bool f , ref string g , ref object i , ref IEnumerator < string > j , ref string k , ref string l , ref string m )
        {
// Sets b = 6 and c = 721 and returns default.
b = 6; c = 721;return default;
        }

        private static bool AssemblyBuilderLockCreateComInstanceFrom ( ref int a , ref int b , ref int c , Exception d , ref Py.GILState e , ref PyObject f , ref PyObject g , ref bool i , CodeIDEPythonComponent j , PyObject k , IGH_PreviewArgs l )
        {
// Acquires the Python GIL and stores the state in e, so a later step can release it by disposing
// that state.
Py.GILState gil = Py.GIL();e = gil;
 // a = 423 hands control on; the false return carries no result.
 a = 423;
return false;
        }

        private static string IsSignatureIdentityReferenceEnumerator ( ref int a , ref int b , ref int c , Exception d , ref List < string > e , ref string f , ref string g , ref object i , ref string j , ref List < string > . Enumerator k , ref string l , ref string [ ] m , ref int n , ref string o , ref IEnumerator < string > p , ref string q , ref IEnumerator < string > r , ref string s , ref string t )
        {
// a is 645 when enumerator r exists and 646 when it is null.
a = ( r != null ? 0 : 1 ) + 645;
return default;
        }

        private static string CreateReferenceDup ( ref int a , ref int b , ref int c , Exception d , ref Process e , ref object f , ref Regex g , ref IEnumerator i , ref string j , ref string k , ref string l , ref string m , ref string n , ref string o , ref IDisposable p )
        {
// Strips the directory from the module path in j and tests the bare file name against g: a is 666
// on a match and 671 (666 + 5) otherwise. 671 is the same code GetNonZeroBytesCreatorGroupSid
// writes for an empty path.
k = Path.GetFileName(j);a = ( g.IsMatch(k) ? 0 : 1 ) * 5 + 666;
return default;
        }

        private static CodeIDEPythonComponent.getDeltaIsAutoLayout InteropXmlTypeEntrygetCommand ( ref int a , ref int b , ref int c , ref CodeIDEPythonComponent.BackupOperatorObjectIDGenerator d , ref List < CodeIDEPythonComponent.PyRuntimeInfo > e , ref object f , ref CodeIDEPythonComponent.PyRuntimeInfo g , ref CodeIDEPythonComponent.PyRuntimeInfo i , ref CodeIDEPythonComponent.PyRuntimeInfo j , ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k , ref string l , ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m , CodeIDEPythonComponent.AssemblyNameOff n , CodeIDEPythonComponent o )
        {
// Wraps the first runtime in e in a new selection, with null as its second argument. e must hold
// at least one entry or the index throws ArgumentOutOfRangeException. b is set to 0 and the
// selection is returned.
CodeIDEPythonComponent.getDeltaIsAutoLayout selection = new CodeIDEPythonComponent.getDeltaIsAutoLayout(e[0], null); b = 0;return selection;
        }

        private static void CreateDecryptorView ( ref int a , ref int b , ref int c , ref CodeIDEPythonComponent.getDeltaIsAutoLayout d , ref object e , ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f , CodeIDEPythonComponent g )
        {
// Branches on the pyRuntimeInfo field: a is 536 when it is null and 546 (536 + 10) otherwise.
a = ( pyRuntimeInfo == null ? 0 : 1 ) * 10 + 536;
        }

        private static string StrongNameKeyInstallgetPrimitiveValue ( ref int a , ref int b , ref int c , Exception d , ref Process e , ref object f , ref Regex g , ref IEnumerator i , ref string j , ref string k , ref string l , ref string m , ref string n , ref string o , ref IDisposable p )
        {
// Only sets b = 3; the process, regex and string slots are left unchanged.
b = 3;
return default;
        }

        private static string getIsHideBySigLeftToRightOverride ( ref int a , ref int b , ref int c , Exception d , ref Process e , ref object f , ref Regex g , ref IEnumerator i , ref string j , ref string k , ref string l , ref IDisposable m )
        {
// Disposes m, then sets b = 4; m must be non-null here.
m.Dispose();b = 4;return default;
        }
    }
}
#pragma warning restore
