/*
 * Runs single steps of larger routines of a Grasshopper C# scripting component as a state machine.
 * Each step gets the routine's working values by ref, so a value written by one step is seen by
 * the next. A step then either stores the number of the following step in nextState, or sets
 * exitKind, and sometimes exitState, to return or leave a block. Two-way branches are written as
 * arithmetic on a condition turned into 0 or 1, so each test yields one of two fixed state
 * numbers. The steps cover the component icon and ribbon exposure, flag and lookup tests, walking
 * a message list and parameter indices, finding preview methods and property getters through
 * reflection, a reflected diagnostics call on a Roslyn compilation, writing data trees to outputs
 * and reporting an error.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Clears the name buffer and the page width, then continues at state 344. Several steps in
        /// this file take this same long ref list in the same order. Because every value is passed
        /// by ref, a write here is seen by whichever step runs next. A step that needs a new shared
        /// value must get it through this list and not through a local, since locals vanish when
        /// the step returns.
        /// </summary>
        static void ResetNameBufferStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref string error_CreateFile1,
          ref Exception defaultPort,
          ref object listOf15,
          ref bool hasNext2,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq15,
          ref string bins,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator myEnumerator,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message3,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
          ref string path2,
          ref int num15,
          ref string result_4,
          ref string arg6,
          ref string result_1x,
          ref string type,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
          ref string r2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
          ref string pageConfiguration,
          ref int num17,
          ref GH_ParamAccess parameter5,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11,
          ref string name,
          ref int pageWidth,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1y,
          ref string message2,
          ref int message4,
          ref List<string> listOf,
          ref List<string> listOfLinq2,
          ref string[] stringArray2,
          ref int startChar,
          ref string arg7,
          ref string text,
          ref string name2,
          ref string text2,
          ref (int, int) tuple,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1z,
          ref string name3,
          ref string pageDescription,
          ref XDocument xDocument2,
          ref IEnumerator<string> myEnumerator2,
          ref string my__,
          ref string entryPoints,
          ref IEnumerator<(string, string)> myEnumerator3,
          ref (string, string) tuple2,
          ref string myText,
          ref Exception ex_TryDelegate2,
          ref ScriptOptions options,
          ref Script<object> script3,
          ref Compilation compilation2,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string base64String,
          ref CancellationToken cancel4,
          ref ScriptState<object> scriptState3,
          ref MethodInfo methodInfo,
          ref Exception ex_Downloader3,
          CodeIDECSharpComponent myComponent)
        {
            // A zero-length array, so the string built from it is empty rather than null, and
            // later string work on name does not meet a null.
            char[] chars = new char[0];
            // The shared object slot listOf15 now holds this empty array, replacing whatever an
            // earlier step left in it.
            listOf15 = chars;
            string pageWidthDecimal = new string(chars);
            // name receives the empty string made from the zero-length array.
            name = pageWidthDecimal;
            // The width counter restarts at 0 for the text that follows.
            pageWidth = 0;
            // Only nextState is set; exitKind keeps its value, so the routine goes on to step 344
            // instead of returning.
            nextState = 344;
        }

        /// <summary>
        /// Supplies the component icon by returning the embedded bitmap resource. Setting exitKind
        /// to 0 ends the routine with that bitmap as its result, so no nextState is needed.
        /// </summary>
        private static Bitmap GetIconStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState)
        {
            Bitmap bitmap = global::GhostWriter.Properties.Resources.CsCartoon2;
            // exitKind 0 is set by each step in this file that ends its routine by returning, with
            // or without a value.
            exitKind = 0;
            return bitmap;
        }

        /// <summary>
        /// Produces one text block from the lines collected in listOf, separated by
        /// Environment.NewLine. Example: ["a", "b", "c"] becomes "a" + NewLine + "b" + NewLine +
        /// "c", with no newline after the last line. An empty list gives an empty string, and a
        /// null entry adds nothing between its separators. A null list makes string.Join throw
        /// ArgumentNullException.
        /// </summary>
        private static string JoinLinesStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref BaseUtcOffsetTOKENUSER utcOffsetTOKENUSER,
          ref object listOf15,
          ref string error_CreateFile1,
          ref HashSet<string> hashSet,
          ref List<string> listOf2,
          ref List<string>.Enumerator myEnumerator,
          ref List<string> listOfLinq4,
          ref List<string> configFile2,
          ref string[] myArray2,
          ref int startChar,
          ref string path2,
          ref string machineDirectory,
          ref List<string>.Enumerator myEnumerator2,
          ref string item,
          ref List<string> listOfLinq2,
          ref List<string> listOfLinq3,
          ref string fileName,
          ref string text,
          ref string name2,
          ref List<string> listOf,
          string myStr)
        {
            string output = string.Join(Environment.NewLine, listOf);
            // Ends the routine with the joined text as its result.
            exitKind = 0;
            return output;
        }

        /// <summary>
        /// Branches on the component's ClearShadowCopyPathRefFlags. It returns false, which carries
        /// no data, and leaves exitKind unchanged, so the routine continues at the chosen
        /// nextState.
        /// </summary>
        private static bool CheckPreviewFlagStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          ref CodeIDEScriptBase myComponent,
          ref BoundingBox myDoubleBoundedUInt322,
          CodeIDECSharpComponent myComponent15)
        {
            // true gives 1*1+225 = 226; false gives 0*1+225 = 225.
            nextState = (myComponent15.ClearShadowCopyPathRefFlags ? 1 : 0) * 1 + 225;
            bool flag = false;
            return flag;
        }

        /// <summary>
        /// Chooses between two steps by whether the component's BinaryObjectDefaultGrantSet holds
        /// any text.
        /// </summary>
        private static void CheckGrantSetStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          ref object listOf15,
          ref string pageConfiguration,
          ref string pageText2,
          ref string pageHotkey,
          ref string file,
          ref string name,
          ref string labelGH,
          ref string text,
          ref string my__,
          ref string caps,
          ref string connectPort,
          ref string path2,
          ref string arg6,
          ref string fullBinaryFilePath,
          ref string content2,
          ref string faceDefinition,
          ref string[] args,
          ref string s,
          ref string decoded,
          ref string zero,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
          ref string id,
          ref Guid empty,
          ref string source,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
          ref string script2,
          ref string myLowercase,
          ref string temporaryAssemblyPath,
          string binaryObjectDefaultGrantSet,
          string authorizationRuleText,
          CodeIDECSharpComponent myComponent)
        {
            // A null or empty value gives 1*2+26 = 28; any other text gives 0*2+26 = 26. A string
            // of only spaces counts as set, because IsNullOrEmpty does not trim.
            nextState = (string.IsNullOrEmpty(myComponent.BinaryObjectDefaultGrantSet) ? 1 : 0) * 2 + 26;
        }

        /// <summary>
        /// Picks the next step by whether the component's VARKINDApplicationException collection
        /// holds any items.
        /// </summary>
        private static void CheckPendingItemsStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          ref object inputList,
          CodeIDECSharpComponent myComponent)
        {
            // The test is inverted before scaling. With Count 3 the test is 1, so (1-1)*-1*2 = 0
            // and the state is 54. With Count 0 the test is 0, so (0-1)*-1*2 = 2 and the state is
            // 56. A non-empty collection therefore leads to the lower number.
            nextState = ((myComponent.VARKINDApplicationException.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 54;
        }

        /// <summary>
        /// Ends the routine without a value, since the method is void. nextState is left as it was.
        /// </summary>
        private static void ReturnFromUpdateStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref object listOf15,
          ref string error_CreateFile1,
          ref string text2,
          ref string pageText2,
          ref string pageHotkey,
          ref string[] stringArray,
          ref string content3,
          ref string position,
          ref string downloaded,
          ref string result_1x,
          ref Exception ex_TryDelegate2,
          CodeIDECSharpComponent myComponent)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Moves the loop index num17 one place on and tests it against the length of listOfLinq15.
        /// This is the latch of a counted loop over that list.
        /// </summary>
        private static void AdvanceParameterIndexStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref string error_CreateFile1,
          ref Exception defaultPort,
          ref object listOf15,
          ref bool hasNext2,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq15,
          ref string bins,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator myEnumerator,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message3,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
          ref string path2,
          ref int num15,
          ref string result_4,
          ref string arg6,
          ref string result_1x,
          ref string type,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
          ref string r2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
          ref string pageConfiguration,
          ref int num17,
          ref GH_ParamAccess parameter5,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11,
          ref string name,
          ref int pageWidth,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1y,
          ref string message2,
          ref int message4,
          ref List<string> listOf,
          ref List<string> listOfLinq2,
          ref string[] stringArray2,
          ref int startChar,
          ref string arg7,
          ref string text,
          ref string name2,
          ref string text2,
          ref (int, int) tuple,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1z,
          ref string name3,
          ref string pageDescription,
          ref XDocument xDocument2,
          ref IEnumerator<string> myEnumerator2,
          ref string my__,
          ref string entryPoints,
          ref IEnumerator<(string, string)> myEnumerator3,
          ref (string, string) tuple2,
          ref string myText,
          ref Exception ex_TryDelegate2,
          ref ScriptOptions options,
          ref Script<object> script3,
          ref Compilation compilation2,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string base64String,
          ref CancellationToken cancel4,
          ref ScriptState<object> scriptState3,
          ref MethodInfo methodInfo,
          ref Exception ex_Downloader3,
          CodeIDECSharpComponent myComponent)
        {
            int num18 = num17 + 1;
            num17 = num18;
            // An index still in range gives 1*-7+342 = 335, which repeats the loop body; otherwise
            // the state is 342. With 3 items and num17 going from 2 to 3, the test fails and
            // control goes to 342. Count is read on each pass, so items added during the loop are
            // also visited. A null list throws NullReferenceException here.
            nextState = (num17 < listOfLinq15.Count ? 1 : 0) * -7 + 342;
        }

        /// <summary>
        /// Branches on flag15 as earlier steps left it. The false return carries no data and
        /// exitKind is unchanged, so the routine continues at nextState.
        /// </summary>
        private static bool CheckClassFoundStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref object listOf15,
          ref CancellationToken cancel2,
          ref SyntaxTree tree,
          ref SyntaxNode root,
          ref MetadataReferenceProperties reference,
          ref SemanticModel semanticModel,
          ref INamedTypeSymbol namedTypeSymbol,
          ref bool flag,
          ref bool flag15,
          ref List<ClassDeclarationSyntax>.Enumerator myEnumerator,
          ref ClassDeclarationSyntax classDeclarationSyntax,
          ref INamedTypeSymbol namedTypeSymbol15,
          ref INamedTypeSymbol namedTypeSymbol1x,
          ref bool flag1x,
          ref Exception ex_TryDelegate2,
          ref string item,
          string myString)
        {
            // true gives 1*1+153 = 154; false gives 153.
            nextState = (flag15 ? 1 : 0) * 1 + 153;
            bool flag1y = false;
            return flag1y;
        }

        /// <summary>
        /// Ends the routine without a value by setting exitKind 0. nextState and exitState are left
        /// as they were.
        /// </summary>
        private static void ReturnFromPackageStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref string error_CreateFile1,
          ref object listOf15,
          ref string text2,
          ref string pageText2,
          ref CancellationToken cancel2,
          ref IEnumerator<KeyValuePair<string, string>> myEnumerator,
          ref KeyValuePair<string, string> keyValuePair,
          ref string link,
          ref string key2,
          ref string result_1x,
          ref string text,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
          CodeIDECSharpComponent myComponent)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Reports the component's ribbon tier. tertiary places it in the third group of its panel
        /// in the Grasshopper toolbar. exitKind 0 returns that value.
        /// </summary>
        private static GH_Exposure GetExposureStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState)
        {
            GH_Exposure ghExposure = GH_Exposure.tertiary;
            exitKind = 0;
            return ghExposure;
        }

        /// <summary>
        /// Leaves the XML-reading block with exitKind 3. Unlike LeaveBlockStep, which uses the same
        /// kind, this step also names the state to go on at: 479.
        /// </summary>
        private static void LeaveXmlReadStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref object listOf15,
          ref string error_CreateFile1,
          ref string text2,
          ref string pageText2,
          ref string pageHotkey,
          ref XmlDocument xmlDocument,
          ref XmlNode node,
          ref string value,
          ref bool flag,
          ref IEnumerator enumerator,
          ref XmlNode result_3xIdentity,
          ref XmlAttribute member,
          ref XmlNode r3,
          ref IDisposable defaultPort,
          ref XmlElement xmlElement,
          ref XmlAttribute memberInfo,
          ref XmlElement xmlElement15,
          ref XmlElement xmlElement1x,
          ref string error,
          ref Exception ex_TryDelegate2,
          CodeIDECSharpComponent myComponent)
        {
            exitKind = 3;
            exitState = 479;
        }

        /// <summary>
        /// Branches on whether a file exists at the path held in url2.
        /// </summary>
        private static void CheckUrlFileExistsStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref string error_CreateFile1,
          ref object listOf15,
          ref string text2,
          ref string pageText2,
          ref CancellationToken cancel2,
          ref IEnumerator<KeyValuePair<string, string>> myEnumerator,
          ref KeyValuePair<string, string> keyValuePair,
          ref string arg6,
          ref string url2,
          ref string path2,
          ref string text,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
          CodeIDECSharpComponent myComponent)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // for a directory, or when access is denied. Each of those cases leads to state 81,
            // the same as a missing file.
            int num = global::System.IO.File.Exists(url2) ? 0 : 1;
            // An existing file gives 0*1+80 = 80; otherwise the state is 81.
            nextState = num * 1 + 80;
        }

        /// <summary>
        /// Calls a Compilation member that an earlier step found through reflection and stored in
        /// methodInfo2. It passes CancellationToken.None as the only argument and returns the
        /// diagnostics the call yields as the routine's result.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeGetDiagnosticsStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          ref Type type,
          ref object listOf15,
          ref System.Reflection.MethodInfo methodInfo1,
          ref System.Reflection.MethodInfo methodInfo2,
          Compilation compilation)
        {
            // The argument array must match the target's parameter list, which here is a single
            // CancellationToken. Invoke wraps any exception thrown by the target in
            // TargetInvocationException. A result that is not an IEnumerable<Diagnostic> makes the
            // cast throw InvalidCastException, while a null result passes through as null.
            IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>) methodInfo2.Invoke((object) compilation, new object[1]
            {
              (object) CancellationToken.None
            });
            exitKind = 0;
            return diagnostics;
        }

        /// <summary>
        /// Tests whether myText is in the component's FileSourceNameProcessorValid collection.
        /// </summary>
        private static void CheckKnownTextStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref string error_CreateFile1,
          ref Exception defaultPort,
          ref object listOf15,
          ref bool hasNext2,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq15,
          ref string bins,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator myEnumerator,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message3,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
          ref string path2,
          ref int num15,
          ref string result_4,
          ref string arg6,
          ref string result_1x,
          ref string type,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
          ref string r2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
          ref string pageConfiguration,
          ref int num17,
          ref GH_ParamAccess parameter5,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11,
          ref string name,
          ref int pageWidth,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1y,
          ref string message2,
          ref int message4,
          ref List<string> listOf,
          ref List<string> listOfLinq2,
          ref string[] stringArray2,
          ref int startChar,
          ref string arg7,
          ref string text,
          ref string name2,
          ref string text2,
          ref (int, int) tuple,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1z,
          ref string name3,
          ref string pageDescription,
          ref XDocument xDocument2,
          ref IEnumerator<string> myEnumerator2,
          ref string my__,
          ref string entryPoints,
          ref IEnumerator<(string, string)> myEnumerator3,
          ref (string, string) tuple2,
          ref string myText,
          ref Exception ex_TryDelegate2,
          ref ScriptOptions options,
          ref Script<object> script3,
          ref Compilation compilation2,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string base64String,
          ref CancellationToken cancel4,
          ref ScriptState<object> scriptState3,
          ref MethodInfo methodInfo,
          ref Exception ex_Downloader3,
          CodeIDECSharpComponent myComponent)
        {
            // Found gives 1*2+380 = 382; not found gives 380. The comparison is that collection's
            // own Contains, so case handling follows its element equality. A null myText is looked
            // up like any other value.
            nextState = (myComponent.FileSourceNameProcessorValid.Contains(myText) ? 1 : 0) * 2 + 380;
        }

        /// <summary>
        /// Leaves the current block with exitKind 3 and does not touch exitState, so exitState
        /// keeps the value an earlier step gave it.
        /// </summary>
        private static void LeaveBlockStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref string error_CreateFile1,
          ref Exception defaultPort,
          ref object listOf15,
          ref bool hasNext2,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq15,
          ref string bins,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator myEnumerator,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message3,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
          ref string path2,
          ref int num15,
          ref string result_4,
          ref string arg6,
          ref string result_1x,
          ref string type,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
          ref string r2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
          ref string pageConfiguration,
          ref int num17,
          ref GH_ParamAccess parameter5,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11,
          ref string name,
          ref int pageWidth,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1y,
          ref string message2,
          ref int message4,
          ref List<string> listOf,
          ref List<string> listOfLinq2,
          ref string[] stringArray2,
          ref int startChar,
          ref string arg7,
          ref string text,
          ref string name2,
          ref string text2,
          ref (int, int) tuple,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1z,
          ref string name3,
          ref string pageDescription,
          ref XDocument xDocument2,
          ref IEnumerator<string> myEnumerator2,
          ref string my__,
          ref string entryPoints,
          ref IEnumerator<(string, string)> myEnumerator3,
          ref (string, string) tuple2,
          ref string myText,
          ref Exception ex_TryDelegate2,
          ref ScriptOptions options,
          ref Script<object> script3,
          ref Compilation compilation2,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string base64String,
          ref CancellationToken cancel4,
          ref ScriptState<object> scriptState3,
          ref MethodInfo methodInfo,
          ref Exception ex_Downloader3,
          CodeIDECSharpComponent myComponent)
        {
            exitKind = 3;
        }

        /// <summary>
        /// Looks up a public instance property named text on type and stores its getter in
        /// methodInfo for a later step to invoke.
        /// </summary>
        private static bool FindPropertyGetterStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          ref System.Reflection.MethodInfo methodInfo,
          Type type,
          string text)
        {
            // GetGetMethod() without arguments returns only a public getter. A property with a
            // non-public or missing getter therefore yields null, and so does a missing property,
            // through ?. GetProperty throws AmbiguousMatchException when more than one property of
            // that name matches, and ArgumentNullException for a null name.
            System.Reflection.MethodInfo getMethod = type.GetProperty(text, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
            methodInfo = getMethod;
            int num = methodInfo != null ? 0 : 1;
            // A found getter gives 0*2+245 = 245; a null one gives 1*2+245 = 247. The false return
            // carries no data.
            nextState = num * 2 + 245;
            bool flag = false;
            return flag;
        }

        /// <summary>
        /// Looks for a public instance method named text that takes exactly one IGH_PreviewArgs.
        /// Grasshopper passes that argument type to viewport drawing methods.
        /// </summary>
        private static bool FindPreviewMethodStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          ref System.Reflection.MethodInfo methodInfo,
          Type type,
          string text)
        {
            // The exact parameter-type array rules out overloads with other parameter lists, so a
            // method of the same name taking different arguments is not matched. Inherited public
            // methods are found, because DeclaredOnly is not in the flags.
            System.Reflection.MethodInfo method = type.GetMethod(text, BindingFlags.Instance | BindingFlags.Public, (Binder) null, new Type[1]
            {
              typeof (IGH_PreviewArgs)
            }, (ParameterModifier[]) null);
            methodInfo = method;
            int num = methodInfo != null ? 0 : 1;
            // A found method gives 0*2+239 = 239; a missing one gives 241.
            nextState = num * 2 + 239;
            bool flag = false;
            return flag;
        }

        /// <summary>
        /// Advances the shared message enumerator. Another item gives 1*-2+313 = 311; the end of
        /// the list gives 313.
        /// </summary>
        private static void MoveNextMessageStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref string error_CreateFile1,
          ref Exception defaultPort,
          ref object listOf15,
          ref bool hasNext2,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq15,
          ref string bins,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator myEnumerator,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message3,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
          ref string path2,
          ref int num15,
          ref string result_4,
          ref string arg6,
          ref string result_1x,
          ref string type,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
          ref string r2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
          ref string pageConfiguration,
          ref int num17,
          ref GH_ParamAccess parameter5,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11,
          ref string name,
          ref int pageWidth,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1y,
          ref string message2,
          ref int message4,
          ref List<string> listOf,
          ref List<string> listOfLinq2,
          ref string[] stringArray2,
          ref int startChar,
          ref string arg7,
          ref string text,
          ref string name2,
          ref string text2,
          ref (int, int) tuple,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1z,
          ref string name3,
          ref string pageDescription,
          ref XDocument xDocument2,
          ref IEnumerator<string> myEnumerator2,
          ref string my__,
          ref string entryPoints,
          ref IEnumerator<(string, string)> myEnumerator3,
          ref (string, string) tuple2,
          ref string myText,
          ref Exception ex_TryDelegate2,
          ref ScriptOptions options,
          ref Script<object> script3,
          ref Compilation compilation2,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string base64String,
          ref CancellationToken cancel4,
          ref ScriptState<object> scriptState3,
          ref MethodInfo methodInfo,
          ref Exception ex_Downloader3,
          CodeIDECSharpComponent myComponent)
        {
            // myEnumerator is a List<T>.Enumerator, which is a struct, so it must stay passed by
            // ref. A by-value copy would advance only the copy, and the loop would see the first
            // item again on every pass. If the list changes after enumeration begins, MoveNext
            // throws InvalidOperationException.
            nextState = (myEnumerator.MoveNext() ? 1 : 0) * -2 + 313;
        }

        /// <summary>
        /// Checks whether parameter2 uses tree access, choosing the step that handles that case.
        /// </summary>
        private static void CheckTreeAccessStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref object flags,
          ref object[] parameters,
          ref object[] asyncResult2,
          ref int num1,
          ref int num15,
          ref object myHttpCachePolicy,
          ref Type type5,
          ref object myIHttpCachePolicy,
          ref System.Reflection.MethodInfo methodInfo,
          ref object[] args,
          ref System.Reflection.MethodInfo getMethod,
          ref object intPtrValue,
          ref Type type,
          ref object myIHttpPageInportRuntimePage,
          ref System.Reflection.MethodInfo methodInfo15,
          ref object[] parameters6,
          ref object[] inputValue,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq2,
          ref int num1x,
          ref int num1y,
          ref GH_ParamAccess parameter2,
          ref TargetInvocationException ex_TryDelegate2,
          ref Exception ex_TryDelegate22,
          CodeIDECSharpComponent myIGH_InstanceComponent,
          IGH_DataAccess myIGH_DataAccess)
        {
            // Tree access gives (1-1)*-1*1+213 = 213; item or list access gives (0-1)*-1*1+213 =
            // 214.
            nextState = ((parameter2 == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 213;
        }

        /// <summary>
        /// Writes one stored value to the data access as a whole tree, then moves both counters on.
        /// num1y indexes the output and the parameters array, while num1x counts passes over
        /// listOfLinq2.
        /// </summary>
        private static void SetNextDataTreeStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref object flags,
          ref object[] parameters,
          ref object[] asyncResult2,
          ref int num1,
          ref int num15,
          ref object myHttpCachePolicy,
          ref Type type5,
          ref object myIHttpCachePolicy,
          ref System.Reflection.MethodInfo methodInfo,
          ref object[] args,
          ref System.Reflection.MethodInfo getMethod,
          ref object intPtrValue,
          ref Type type,
          ref object myIHttpPageInportRuntimePage,
          ref System.Reflection.MethodInfo methodInfo15,
          ref object[] parameters6,
          ref object[] inputValue,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq2,
          ref int num1x,
          ref int num1y,
          ref GH_ParamAccess parameter2,
          ref TargetInvocationException ex_TryDelegate2,
          ref Exception ex_TryDelegate22,
          CodeIDECSharpComponent myIGH_InstanceComponent,
          IGH_DataAccess myIGH_DataAccess)
        {
            // The explicit cast throws InvalidCastException when the stored object is not an
            // IGH_DataTree, while a null entry passes the cast. parameters must hold at least
            // num1y+1 entries, or the index throws IndexOutOfRangeException.
            myIGH_DataAccess.SetDataTree(num1y, (IGH_DataTree) parameters[num1y]);
            int num18 = num1x + 1;
            num1x = num18;
            // num1y moves together with num1x, so the next pass writes the next output from the
            // next array entry.
            int num19 = num1y + 1;
            num1y = num19;
            // More items give 1*-8+216 = 208, the loop start; otherwise the state is 216. With
            // listOfLinq2 holding 2 items and num1x going from 1 to 2, the test fails and control
            // goes to 216.
            nextState = (num1x < listOfLinq2.Count ? 1 : 0) * -8 + 216;
        }

        /// <summary>
        /// Leaves the current block with exitKind 4 and exitState 389, the state where the routine
        /// resumes. No other step in this file uses kind 4.
        /// </summary>
        private static void LeaveToCleanupStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref string error_CreateFile1,
          ref Exception defaultPort,
          ref object listOf15,
          ref bool hasNext2,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq15,
          ref string bins,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator myEnumerator,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message,
          ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message3,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
          ref string path2,
          ref int num15,
          ref string result_4,
          ref string arg6,
          ref string result_1x,
          ref string type,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
          ref string r2,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3x,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
          ref string pageConfiguration,
          ref int num17,
          ref GH_ParamAccess parameter5,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11,
          ref string name,
          ref int pageWidth,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1y,
          ref string message2,
          ref int message4,
          ref List<string> listOf,
          ref List<string> listOfLinq2,
          ref string[] stringArray2,
          ref int startChar,
          ref string arg7,
          ref string text,
          ref string name2,
          ref string text2,
          ref (int, int) tuple,
          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1z,
          ref string name3,
          ref string pageDescription,
          ref XDocument xDocument2,
          ref IEnumerator<string> myEnumerator2,
          ref string my__,
          ref string entryPoints,
          ref IEnumerator<(string, string)> myEnumerator3,
          ref (string, string) tuple2,
          ref string myText,
          ref Exception ex_TryDelegate2,
          ref ScriptOptions options,
          ref Script<object> script3,
          ref Compilation compilation2,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string base64String,
          ref CancellationToken cancel4,
          ref ScriptState<object> scriptState3,
          ref MethodInfo methodInfo,
          ref Exception ex_Downloader3,
          CodeIDECSharpComponent myComponent)
        {
            exitKind = 4;
            exitState = 389;
        }

        /// <summary>
        /// Reports a failure on the component and ends the routine.
        /// </summary>
        private static void ReportErrorStep(
          ref int nextState,
          ref int exitKind,
          ref int exitState,
          Exception ex_TryDelegate1,
          ref object flags,
          ref object[] parameters,
          ref object[] asyncResult2,
          ref int num1,
          ref int num15,
          ref object myHttpCachePolicy,
          ref Type type5,
          ref object myIHttpCachePolicy,
          ref System.Reflection.MethodInfo methodInfo,
          ref object[] args,
          ref System.Reflection.MethodInfo getMethod,
          ref object intPtrValue,
          ref Type type,
          ref object myIHttpPageInportRuntimePage,
          ref System.Reflection.MethodInfo methodInfo15,
          ref object[] parameters6,
          ref object[] inputValue,
          ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> listOfLinq2,
          ref int num1x,
          ref int num1y,
          ref GH_ParamAccess parameter2,
          ref TargetInvocationException ex_TryDelegate2,
          ref Exception ex_TryDelegate22,
          CodeIDECSharpComponent myIGH_InstanceComponent,
          IGH_DataAccess myIGH_DataAccess)
        {
            // An Error-level runtime message shows its text on the canvas and marks the component
            // red. The text is the component's
            // IsHideBySigIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL property.
            myIGH_InstanceComponent.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, myIGH_InstanceComponent.IsHideBySigIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL);
            // exitKind 0 returns right after the message is added, so no further step of this
            // routine runs.
            exitKind = 0;
        }
    }
}
