/*
 * Splits the C# script component's work into small static step methods that a dispatcher calls one
 * after another. Each step gets the shared working values by reference, reads or changes them or
 * the component, and then either picks the next step by writing nextState or ends the pass by
 * writing exitMode, sometimes with resumeState set as well. The steps here check whether the
 * script or port settings changed, load a csproj and set up an enumerator over its references,
 * test resource extensions and missing DLL names, iterate parameters and reference arrays, report
 * errors, and forward read and write to the Grasshopper base class. All state lives in the ref
 * parameters and component fields, so a step only works if earlier steps have filled in what it
 * reads, such as the enumerator it advances or disposes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;

using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using GH_IO.Serialization;
using Rhino;
using Rhino.Geometry;
using Rhino.Collections;

using System.Linq;

using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;

using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;

using AsAnyFromCurrentSynchronizationContext = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Decides whether the cached script is stale. It compares the component's ScriptCode with
        /// the ScriptCode value the caller holds, and ResetPort with
        /// NativeOverlappedIsSubsetOfPathDiscovery. It stores the port result in settingsChanged
        /// and goes to 316 when either value differs, or to 410 when both match.
        /// </summary>
        private static void GenericExecuteInfo(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string ScriptCode, ref Exception error, ref object msg, ref bool settingsChanged, ref List<AsAnyFromCurrentSynchronizationContext> errors, ref List<AsAnyFromCurrentSynchronizationContext> warnings, ref string filePath, ref List<AsAnyFromCurrentSynchronizationContext>.Enumerator messageEnumerator, ref AsAnyFromCurrentSynchronizationContext error0, ref AsAnyFromCurrentSynchronizationContext warning, ref DefaultInterpolatedStringHandler builder1, ref string messageText, ref int diagnosticsLength, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text5, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string fullScriptPath, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string relativePath, ref int count3, ref List<string> projectFiles, ref List<string> projectReferences, ref string[] fileArray, ref int i_projectFiles, ref string projectFile, ref string compileIncludesNode, ref string text7, ref string text8, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string csprojText, ref string csprojPath, ref XDocument xmlDoc, ref IEnumerator<string> projectReferenceEnumerator, ref string reference, ref string resolvedReferencePath, ref IEnumerator<(string, string)> variableEnumerator, ref (string, string) variable, ref string loadedRef, ref Exception ex, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string formattedErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Equals is called on component.ScriptCode, so that property must be non-null here. A
            // null in the passed ScriptCode just compares unequal and counts as changed code.
            bool codeChanged = !component.ScriptCode.Equals(ScriptCode);
            // The comparison is ordinal, so a change only in letter case still counts as a port
            // change. Two nulls compare equal and count as unchanged.
            bool portChanged = !string.Equals(component.ResetPort, component.NativeOverlappedIsSubsetOfPathDiscovery, StringComparison.Ordinal);
            // Only the port result survives this step through settingsChanged; codeChanged exists
            // only in the branch below.
            settingsChanged = portChanged;
            // Turns the two flags into 0 or 1 so the next state comes from arithmetic instead of
            // an if.
            int unchanged = ((codeChanged | settingsChanged) ? 0 : 1);
            // If anything changed, unchanged is 0 and next is 0*94+316 = 316. If nothing changed,
            // next is 1*94+316 = 410.
            int next = unchanged * 94 + 316;
            nextState = next;
        }




        /// <summary>
        /// Hands the current filePath to RunningFirstTimeNoRootDirectory, then ends the pass and
        /// records where to continue.
        /// </summary>
        private static void IgnoreBraceFormat(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object msg, ref string onPlatformGroups, ref string text1, ref string filePath, ref string text2, ref Exception error, CodeIDECSharpComponent component)
        {
            component.RunningFirstTimeNoRootDirectory(filePath);
            // exitMode 1 together with resumeState 458 differs from the plain exitMode 0 endings
            // used by other steps, because it leaves a state to come back to.
            exitMode = 1;
            resumeState = 458;
        }

        /// <summary>
        /// One test inside a loop over resources. It takes the extension of the current resource,
        /// stores it in extension, and branches on whether setupFile contains it. The bool return
        /// value is always default (false) and carries no result.
        /// </summary>
        private static bool RemoteOnlyTokenAppContainerSid(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string ScriptCode, ref object msg, ref HashSet<string> setupFile, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem itemProperties, ref IEnumerator<string> resourceEnumerator, ref string resource, ref string extension, ref bool InitialDataDriven, CodeIDECSharpComponent component)
        {
            // Path.GetExtension keeps the leading dot, so "a.dll" gives ".dll". A name without an
            // extension gives an empty string. Entries in setupFile must use the same dotted form
            // to match.
            string resourceExtension = Path.GetExtension(resource);
            extension = resourceExtension;
            // The match uses whatever equality comparer setupFile was built with, so case
            // sensitivity depends on how that set was created.
            int found = (setupFile.Contains(extension) ? 1 : 0);
            // A found extension gives 1*1+439 = 440; anything else gives 439.
            int next = found * 1 + 439;
            nextState = next;
            return default;
        }




        /// <summary>
        /// Adds loadedRef to the component's getIsNeutralCultureFilter collection and continues at
        /// 396. Whether a repeated loadedRef is stored twice depends on that collection's type.
        /// </summary>
        private static void getRemotingIdentityIDGuidSecurityIdentifier(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string ScriptCode, ref Exception error, ref object msg, ref bool settingsChanged, ref List<AsAnyFromCurrentSynchronizationContext> errors, ref List<AsAnyFromCurrentSynchronizationContext> warnings, ref string filePath, ref List<AsAnyFromCurrentSynchronizationContext>.Enumerator messageEnumerator, ref AsAnyFromCurrentSynchronizationContext error0, ref AsAnyFromCurrentSynchronizationContext warning, ref DefaultInterpolatedStringHandler builder1, ref string messageText, ref int diagnosticsLength, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text5, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string fullScriptPath, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string relativePath, ref int count3, ref List<string> projectFiles, ref List<string> projectReferences, ref string[] fileArray, ref int i_projectFiles, ref string projectFile, ref string compileIncludesNode, ref string text7, ref string text8, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string csprojText, ref string csprojPath, ref XDocument xmlDoc, ref IEnumerator<string> projectReferenceEnumerator, ref string reference, ref string resolvedReferencePath, ref IEnumerator<(string, string)> variableEnumerator, ref (string, string) variable, ref string loadedRef, ref Exception ex, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string formattedErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {

            component.getIsNeutralCultureFilter.Add(loadedRef);
            nextState = 396;
        }

        /// <summary>
        /// Loop condition over requiredRefArray, with i_requiredRef as the index. This step only
        /// tests the index and does not advance it. The string return value is always null.
        /// </summary>
        private static string AlreadyInProgressHasTrueValue(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.CMSHASHDIGESTMETHODDateTimeFormatInfoScanner closure, ref object msg, ref string scriptFilePath, ref HashSet<string> requiredInCurrentMode, ref List<string> assemblyReferences, ref List<string>.Enumerator assemblyReferenceEnumerator, ref List<string> requiredRef, ref List<string> missingReferences, ref string[] requiredRefArray, ref int i_requiredRef, ref string requiredRefName, ref string requiredRefPath, ref List<string>.Enumerator csprojReferenceEnumerator, ref string csprojIndicatedRef, ref List<string> scriptBasedReferences, ref List<string> networkReferences, ref string requiredRefDirectoryName, ref string requiredRefFileName, ref string requiredRefVersion, ref List<string> availableInstalledReferences, string notRequiredRefName)
        {
            // requiredRefArray must be assigned before this step, or reading Length throws.
            int hasMore = ((i_requiredRef < requiredRefArray.Length) ? 1 : 0);
            // Inside the array, next is 1*-6+301 = 295. Once the index reaches Length, next is
            // 301. For a zero-length array, the first test already goes to 301.
            int next = hasMore * -6 + 301;
            nextState = next;
            return default;
        }





        /// <summary>
        /// Collects the script folder and csproj paths, keeps a copy of scriptPath, and checks
        /// whether scriptPath contains an '@' character to choose the next state.
        /// </summary>
        private static void DESSetInterfaceConstraints(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object msg, ref string scriptPath, ref string scriptFolder, ref string csprojPath, ref string pathCopy, ref string pathRemainder, ref string[] pathParts, ref string text1, ref string text2, ref string text3, ref Exception error, CodeIDECSharpComponent component)
        {
            // The value returned by GetScriptFilePath is not kept. Only the folder and csproj
            // paths below are stored, and scriptPath keeps whatever value it already had.
            component.GetScriptFilePath();
            string folderPath = component.GetScriptFolderPath();
            scriptFolder = folderPath;
            string projectPath = component.GetCsprojFilePath();
            csprojPath = projectPath;
            string pathValue = scriptPath;
            pathCopy = pathValue;
            // pathRemainder is reset so that no value from an earlier pass leaks into the steps
            // that follow.
            pathRemainder = null;
            string searchPath = scriptPath;
            // The separator array is stored in msg before it is filled, so msg and separator point
            // to the same array. The write through msg sets the '@' that the Contains check reads.
            char[] separator = new char[1];
            object separatorObject = separator;
            msg = separatorObject;
            ((char[])msg)[0] = '@';
            // scriptPath must be non-null here, or Contains throws. For "lib@2", missingSeparator
            // is 0 and next is 461. For "lib", next is 1*3+461 = 464.
            int missingSeparator = ((!searchPath.Contains(new string(separator))) ? 1 : 0);
            int next = missingSeparator * 3 + 461;
            nextState = next;
        }

        /// <summary>
        /// Cleanup step. It disposes projectReferenceEnumerator and ends with exitMode 3. The list
        /// return value is always null.
        /// </summary>
        private static List<string> CurrentContextINVOCATIONFLAGSUNKNOWN(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> componentProjectReferences, ref object msg, ref CancellationToken cancellationToken, ref XDocument xmlDoc, ref IEnumerator<KeyValuePair<string, string>> compileItemEnumerator, ref KeyValuePair<string, string> compileItem, ref string assemblyLocation, ref string text1, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> projectReferenceEnumerator, ref (string, string) projectReference, ref string resolvedReferencePath, ref Exception ex, string csprojPath, CodeIDECSharpComponent component)
        {
            // The enumerator must have been assigned by an earlier step, or this call throws on
            // null. After this call it must not be advanced again.
            projectReferenceEnumerator.Dispose();

            exitMode = 3;
            return default;
        }

        /// <summary>
        /// Loop body over missing DLL names. It reads the current name into missingDll and branches
        /// on what itemProperties.getActivationDataSetUserEntryPoint returns for message and
        /// missingDll. The bool return value is always default (false).
        /// </summary>
        private static bool InvocationListgetConditionString(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string message, ref object msg, ref HashSet<string> missingDlls, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem itemProperties, ref IEnumerator<string> missingDllEnumerator, ref string missingDll, ref string text1, ref bool flag, CodeIDECSharpComponent component)
        {
            // Current is only meaningful after a MoveNext that returned true, so this step has to
            // follow such a move on missingDllEnumerator.
            string currentDll = missingDllEnumerator.Current;
            missingDll = currentDll;
            int matched = ((itemProperties.getActivationDataSetUserEntryPoint(message, missingDll)) ? 1 : 0);
            // A true answer gives 1*2+438 = 440; false gives 438.
            int next = matched * 2 + 438;
            nextState = next;
            return default;
        }

        /// <summary>
        /// Compares the text of nameNode with message, ignoring case, and picks the next state from
        /// the result.
        /// </summary>
        private static void OtherLettergetCapsLock(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object msg, ref string fileName, ref string message, ref string text1, ref string xml, ref XmlDocument xmlDocument, ref XmlNode root, ref string text2, ref bool flag, ref IEnumerator childNodeEnumerator, ref XmlNode childNode, ref XmlAttribute nameAttribute, ref XmlNode nameNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute includeAttr, ref XmlElement element2, ref XmlElement element3, ref string text3, ref Exception error, CodeIDECSharpComponent component)
        {
            // With OrdinalIgnoreCase, "Foo.dll" and "foo.DLL" are equal. nameNode must be
            // non-null, or reading InnerText throws.
            int differs = ((string.Equals(nameNode.InnerText, message, StringComparison.OrdinalIgnoreCase)) ? 0 : 1);
            // Equal text gives 0*1+487 = 487; different text gives 488.
            int next = differs * 1 + 487;
            nextState = next;
        }

        /// <summary>
        /// Loads the csproj at csprojPath into xmlDoc and passes it to
        /// ICustomAttributeProviderIContributeClientContextSink. It then stores an enumerator over
        /// the Values returned by GenericPrincipalCodeGroupStackFrame and continues at 378.
        /// </summary>
        private static void ListPrepareConstrainedRegionsNoOP(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string ScriptCode, ref Exception error, ref object msg, ref bool settingsChanged, ref List<AsAnyFromCurrentSynchronizationContext> errors, ref List<AsAnyFromCurrentSynchronizationContext> warnings, ref string filePath, ref List<AsAnyFromCurrentSynchronizationContext>.Enumerator messageEnumerator, ref AsAnyFromCurrentSynchronizationContext error0, ref AsAnyFromCurrentSynchronizationContext warning, ref DefaultInterpolatedStringHandler builder1, ref string messageText, ref int diagnosticsLength, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text5, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string fullScriptPath, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string relativePath, ref int count3, ref List<string> projectFiles, ref List<string> projectReferences, ref string[] fileArray, ref int i_projectFiles, ref string projectFile, ref string compileIncludesNode, ref string text7, ref string text8, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string csprojText, ref string csprojPath, ref XDocument xmlDoc, ref IEnumerator<string> projectReferenceEnumerator, ref string reference, ref string resolvedReferencePath, ref IEnumerator<(string, string)> variableEnumerator, ref (string, string) variable, ref string loadedRef, ref Exception ex, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string formattedErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // File.ReadAllText throws if the file is missing, and XDocument.Parse throws on
            // malformed XML. Neither exception is caught inside this step.
            XDocument parsedDoc = XDocument.Parse(File.ReadAllText(csprojPath));
            xmlDoc = parsedDoc;
            UnregisterTypeForComClientsFixupHolder.TokenSourcePropertyBuilder.ICustomAttributeProviderIContributeClientContextSink(xmlDoc);
            // The call receives both the parsed document and csprojText, plus a true flag. Only
            // the Values of the result are kept; the keys are dropped.
            IEnumerator<string> referenceEnumerator = UnregisterTypeForComClientsFixupHolder.TokenSourcePropertyBuilder.GenericPrincipalCodeGroupStackFrame(xmlDoc, csprojText, true).Values.GetEnumerator();

            // The stored enumerator has not been advanced yet. A MoveNext must come before any
            // read of Current, and the cleanup step disposes it later.
            projectReferenceEnumerator = referenceEnumerator;
            nextState = 378;
        }

        /// <summary>
        /// Ends the pass with exitMode 0 and changes no other value.
        /// </summary>
        private static void UnmanagedMemoryStreamNternal(ref int nextState, ref int exitMode, ref int resumeState, ref object msg, CodeIDECSharpComponent component)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Stores the file location of the assembly that defines GH_IO.GH_ISerializable in
        /// assemblyLocation, then continues at 91. The list return value is always null.
        /// </summary>
        private static List<string> TypeLoadExceptionBinaryCompatibility(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> referenceAssemblies, ref object msg, ref CancellationToken cancellationToken, ref XDocument xmlDoc, ref IEnumerator<KeyValuePair<string, string>> compileItemEnumerator, ref KeyValuePair<string, string> compileItem, ref string assemblyLocation, ref string text1, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> projectReferenceEnumerator, ref (string, string) projectReference, ref string resolvedReferencePath, ref Exception ex, string csprojPath, CodeIDECSharpComponent component)
        {
            // Assembly.Location gives an empty string for an assembly that was not loaded from a
            // file on disk.
            string serializationLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyLocation = serializationLocation;
            nextState = 91;
            return default;
        }

        /// <summary>
        /// Loop test over component.ConnectorPunctuationReflectionOnlyLoad, with index as the
        /// position. It only compares index with Count and does not advance it.
        /// </summary>
        private static void BrgetReferenceCountValue(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object msg, ref object[] args1, ref object[] args2, ref int index, ref int count, ref object instance1, ref Type type1, ref object value1, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object instance2, ref Type type2, ref object value2, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<AsAnyFromCurrentSynchronizationContext> messages, ref int messageCount, ref int numTechProjects, ref GH_ParamAccess access, ref TargetInvocationException ex, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DataAccess)
        {
            int hasMore = ((index < component.ConnectorPunctuationReflectionOnlyLoad.Count) ? 1 : 0);
            // While index is below Count, next is 1*-12+215 = 203. Once index reaches Count, next
            // is 215. An empty collection goes straight to 215.
            int next = hasMore * -12 + 215;
            nextState = next;
        }





        /// <summary>
        /// Jumps to 109 without reading or changing anything. The list return value is always null.
        /// </summary>
        private static List<string> ConcurrentStacksetSponsorshipTimeout(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> componentProjectReferences, ref object msg, ref CancellationToken cancellationToken, ref XDocument xmlDoc, ref IEnumerator<KeyValuePair<string, string>> compileItemEnumerator, ref KeyValuePair<string, string> compileItem, ref string assemblyLocation, ref string text1, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> projectReferenceEnumerator, ref (string, string) projectReference, ref string resolvedReferencePath, ref Exception ex, string csprojPath, CodeIDECSharpComponent component)
        {
            nextState = 109;
            return default;
        }




        /// <summary>
        /// Jumps to 173 without reading or changing anything else.
        /// </summary>
        private static void LicenseFileResourceLocation(ref int nextState, ref int exitMode, ref int resumeState, ref List<AsAnyFromCurrentSynchronizationContext> messages, ref List<AsAnyFromCurrentSynchronizationContext> value1, ref int messageCount, ref int numTechProjects, ref Type paramType, ref IGH_Param pCode, ref object msg, ref IGH_Param pRun, ref int value0, ref int value2, ref Type paramType0, ref IGH_Param pScript, ref IGH_Param pErrors, CodeIDECSharpComponent component)
        {
            nextState = 173;
        }

        /// <summary>
        /// Ends the pass with exitMode 0 and leaves every value as it was.
        /// </summary>
        private static void CriticalHandleMinusOneIsInvalidRuleSet(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object msg, ref object[] args1, ref object[] args2, ref int index, ref int count, ref object instance1, ref Type type1, ref object value1, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object instance2, ref Type type2, ref object value2, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<AsAnyFromCurrentSynchronizationContext> messages, ref int messageCount, ref int numTechProjects, ref GH_ParamAccess access, ref TargetInvocationException ex, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DataAccess)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Deserialization step. It lets the base component read its data through ReadThroughBase,
        /// ends with exitMode 0, and returns the base result unchanged.
        /// </summary>
        private static bool GetOrderableDynamicPartitionsWindowsDeviceGroup(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object msg, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string formattedErrors, ref bool flag, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo runMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            bool result = component.ReadThroughBase(reader);
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// A static step has no base access, so this instance wrapper gives the step a way to call
        /// base.Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }



        /// <summary>
        /// Branches on whether UnregisterJapaneseLunisolarCalendar holds text. Null or empty gives
        /// 1*1+217 = 218; any other text gives 217.
        /// </summary>
        private static void BoolDBNull(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object msg, ref object[] args1, ref object[] args2, ref int index, ref int count, ref object instance1, ref Type type1, ref object algorithm, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object instance2, ref Type type2, ref object value2, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<AsAnyFromCurrentSynchronizationContext> messages, ref int messageCount, ref int numTechProjects, ref GH_ParamAccess access, ref TargetInvocationException ex, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DataAccess)
        {
            int next = ((string.IsNullOrEmpty(component.UnregisterJapaneseLunisolarCalendar) ? 1 : 0) * 1 + 217);
            nextState = next;
        }

        /// <summary>
        /// Checks whether text16 is empty, and as a side effect replaces onPlatformGroups with a
        /// zero-length char array.
        /// </summary>
        private static void ChannelPriorityNewPermissionElement(ref int nextState, ref int exitMode, ref int resumeState, ref object onPlatformGroups, ref string scriptText, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref DefaultInterpolatedStringHandler builder1, ref string text20, ref Guid id, ref string text21, ref DefaultInterpolatedStringHandler builder2, ref string scriptCode, ref string text22, ref string text23, ref string text24, string Primitives, string text_Primitives, CodeIDECSharpComponent component)
        {
            string compareText = text16;
            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            onPlatformGroups = emptyObject;
            // new string over a zero-length array is an empty string. An empty text16 goes to 29.
            // Any other value goes to 30, including null, because null is not equal to an empty
            // string under ==.
            int nonEmpty = ((compareText == new string(emptyChars)) ? 0 : 1);
            int next = nonEmpty * 1 + 29;
            nextState = next;
        }
        /// <summary>
        /// Clears three cached fields on the component and continues at 317.
        /// </summary>
        private static void RevisionVersionGetModules(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string ScriptCode, ref Exception error, ref object msg, ref bool settingsChanged, ref List<AsAnyFromCurrentSynchronizationContext> errors, ref List<AsAnyFromCurrentSynchronizationContext> warnings, ref string filePath, ref List<AsAnyFromCurrentSynchronizationContext>.Enumerator messageEnumerator, ref AsAnyFromCurrentSynchronizationContext error0, ref AsAnyFromCurrentSynchronizationContext warning, ref DefaultInterpolatedStringHandler builder1, ref string messageText, ref int diagnosticsLength, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text5, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string fullScriptPath, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string relativePath, ref int count3, ref List<string> projectFiles, ref List<string> projectReferences, ref string[] fileArray, ref int i_projectFiles, ref string projectFile, ref string compileIncludesNode, ref string text7, ref string text8, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string csprojText, ref string csprojPath, ref XDocument xmlDoc, ref IEnumerator<string> projectReferenceEnumerator, ref string reference, ref string resolvedReferencePath, ref IEnumerator<(string, string)> variableEnumerator, ref (string, string) variable, ref string loadedRef, ref Exception ex, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string formattedErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.GetParamCustDatasetAlgorithm = null;
            component.TagsStreamingContextStates = null;
            // With UnregisterJapaneseLunisolarCalendar cleared, the IsNullOrEmpty test in
            // BoolDBNull takes its 218 branch on a later pass.
            component.UnregisterJapaneseLunisolarCalendar = null;
            nextState = 317;
        }
        /// <summary>
        /// Branches on the parameter's access kind. List access goes to 225; item and tree access
        /// go to 226.
        /// </summary>
        private static void DayHandleProcessCorruptedStateExceptionsAttribute(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object msg, ref object[] args1, ref object[] args2, ref int index, ref int count, ref object instance1, ref Type type1, ref object algorithm, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object instance2, ref Type type2, ref object value2, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<AsAnyFromCurrentSynchronizationContext> messages, ref int messageCount, ref int numTechProjects, ref GH_ParamAccess access, ref TargetInvocationException ex, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DataAccess)
        {
            int notList = ((access == GH_ParamAccess.list) ? 0 : 1);
            int next = notList * 1 + 225;
            nextState = next;
        }





        /// <summary>
        /// Shows ScriptName as the component's message label and ends the pass with exitMode 0.
        /// </summary>
        private static void BadSignatureStrongNamePublicKeyBlob(ref int nextState, ref int exitMode, ref int resumeState, ref List<AsAnyFromCurrentSynchronizationContext> messages, ref List<AsAnyFromCurrentSynchronizationContext> value1, ref int messageCount, ref int numTechProjects, ref Type paramType, ref IGH_Param pCode, ref object msg, ref IGH_Param pRun, ref int value0, ref int value2, ref Type paramType0, ref IGH_Param pScript, ref IGH_Param pErrors, CodeIDECSharpComponent component)
        {
            component.Message = component.ScriptName;
            exitMode = 0;
        }

        /// <summary>
        /// Always returns false and ends with exitMode 0. It reads neither scriptInstance nor args.
        /// </summary>
        private static bool GetUserStoreForApplicationDescriptionMetadataIconFile(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEScriptBase scriptInstance, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Error path. It records msg, clears the other two cached fields, calls
        /// getRoleTokenAppContainerSid, shows msg as an Error runtime message, and ends with
        /// exitMode 0.
        /// </summary>
        private static void PrincipalFormatDouble(ref int nextState, ref int exitMode, ref int resumeState, CodeIDECSharpComponent component, string msg)
        {
            // Keeping msg in this field means that, when msg is non-empty, a later BoolDBNull test
            // goes to 217 instead of 218.
            component.UnregisterJapaneseLunisolarCalendar = msg;
            component.GetParamCustDatasetAlgorithm = null;
            component.TagsStreamingContextStates = null;
            // The fields are set before this call, so getRoleTokenAppContainerSid runs with msg
            // stored and the other two fields already null.
            component.getRoleTokenAppContainerSid();
            // The message is attached at Error level, which Grasshopper shows on the component
            // itself.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, msg);
            exitMode = 0;
        }
        /// <summary>
        /// Serialization counterpart of the read step. It forwards to base.Write through
        /// WriteThroughBase, ends with exitMode 0, and returns the base result.
        /// </summary>
        private static bool IDispatchImplTypeToken(ref int nextState, ref int exitMode, ref int resumeState, ref object msg, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            bool result = component.WriteThroughBase(writer);
            exitMode = 0;
            return result;
        }
        /// <summary>
        /// Like ReadThroughBase, this exists because base.Write can only be reached from an
        /// instance member, not from a static step.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }
    }
}
