/*
 * Static step methods of CodeIDECSharpComponent. Each one takes the component and a long set of
 * ref locals, does one small piece of work, then says where control goes: either by writing a step
 * number into next, or by setting flow and sometimes target. The pieces of work include copying a
 * definition onto a Grasshopper input parameter, testing whether a file exists, splitting a
 * reference on '@', reading through the base Read, and reporting an exception. Branching steps
 * turn a condition into a 0 or 1 selector and compute next from it with fixed arithmetic. Because
 * the locals are passed by ref, values a step writes (currentPair, parts, extension, readResult)
 * reach later steps only if the same variables are passed to every step in a sequence.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Copies one entry of getReferencedAssemblyLastEvent onto one input parameter. inputIndex
        /// picks the parameter in Params.Input and definitionIndex picks the entry, so both must be
        /// valid indexes or the list access throws. Most of the other ref arguments are carried
        /// through untouched; only scratch and next are written. The step always finishes with next
        /// set to 181.
        /// </summary>
        private static void CheckedForAsyncTime(ref int next, ref int flow, ref int target, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> evaluateSelectionProfile, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> nowWriteChannelsContextPsiRoot, ref int inputIndex, ref int definitionIndex, ref Type nodeTypeHTMLTypeDescriptor, ref IGH_Param inactiveParam, ref object scratch, ref IGH_Param allocatedParam, ref int num3, ref int num4, ref Type soapTypeProjectedExhaustiveStack, ref IGH_Param currentParam, ref IGH_Param host, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Name and NickName both take the definition's Name, so the short label on the
            // parameter matches its full name.
            codeIDECSharpComponent.Params.Input[inputIndex].Name = codeIDECSharpComponent.getReferencedAssemblyLastEvent[definitionIndex].Name;
            codeIDECSharpComponent.Params.Input[inputIndex].NickName = codeIDECSharpComponent.getReferencedAssemblyLastEvent[definitionIndex].Name;
            IGH_Param param = codeIDECSharpComponent.Params.Input[inputIndex];
            string description;
            // A null Description is replaced by an empty string, so param.Description is never
            // assigned null here. The zero-length char array used to build that string is also
            // stored in scratch.
            if (codeIDECSharpComponent.getReferencedAssemblyLastEvent[definitionIndex].Description == null)
            {
                char[] empty = new char[0];
                scratch = empty;
                description = new string(empty);
            }
            else
            {
                description = codeIDECSharpComponent.getReferencedAssemblyLastEvent[definitionIndex].Description;
            }
            // param is the same object as Params.Input[inputIndex], so this write lands on the
            // input parameter just like the writes above and below it.
            param.Description = description;
            codeIDECSharpComponent.Params.Input[inputIndex].Access = codeIDECSharpComponent.getReferencedAssemblyLastEvent[definitionIndex].Access;
            // IsOptional is copied straight onto Optional. Together with Access, it controls
            // whether the parameter takes one item or a collection and whether it may be left
            // unconnected.
            codeIDECSharpComponent.Params.Input[inputIndex].Optional = codeIDECSharpComponent.getReferencedAssemblyLastEvent[definitionIndex].IsOptional;
            // Raised only after all five properties are written, so listeners see the finished
            // parameter rather than a partly updated one.
            codeIDECSharpComponent.Params.OnParametersChanged();
            next = 181;
        }

        /// <summary>
        /// Ends a read sequence by handing back whatever readResult holds, for example the value
        /// stored by SaltAddXmlElement. flow is set to 0 and next is left alone.
        /// </summary>
        private static bool ObjectAdmin(ref int next, ref int flow, ref int target, Exception codeIDECSharpComponentSchemaToken, ref object flag24, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string source, ref bool readResult, ref ScriptState<object> state, ref MethodInfo unifiedTag, CodeIDECSharpComponent codeIDECSharpComponent, GH_IReader reader)
        {
            bool result = readResult;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Reads the current pair from pairEnumerator, so a preceding step must have called
        /// MoveNext and got true; otherwise Current is undefined. Only currentPair, resolvedValue
        /// and next are written.
        /// </summary>
        private static void CMSTIMEUNITTYPEHOURSgetMinor(ref int next, ref int flow, ref int target, Exception ex, ref string codeIDECSharpComponentWaitAllForegroundDuringCork, ref Exception nonRecyclableSslHandshakeContextFetchedSize, ref object flag25, ref bool isModified, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> definitions, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> getWebAppProtocolDataResultCountList, ref string nav, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator enumerator3, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure fragment, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure mediaXURLStartPattern, ref string cssSolutionName, ref int definitionIndex, ref string num5437, ref string num544224, ref string num584018, ref string num63412012, ref string num68416001830, ref string num7135, ref int num8136, ref GH_ParamAccess gH_ParamAccess137, ref string num91385, ref int num10160004, ref string num11139, ref int num12140, ref List<string> num13141, ref List<string> list2, ref string[] array2, ref int num14143, ref string num15144, ref string num161454, ref string num171466, ref string localRefCountMoonflochA, ref ValueTuple<int, int> C0AvailabilityTClearedMaxOutputs, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument val206210154, ref IEnumerator<string> enumerator4, ref string num21121416671, ref string num2213915211, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string resolvedValue, ref Exception ex2, ref ScriptOptions scriptOptions2, ref Script<object> script2, ref CancellationToken cancellationToken2, ref ImmutableArray<Diagnostic> diagnostics2, ref string hrReference272871432, ref ScriptState<object> state2, ref MethodInfo unifiedTag2, ref Exception xa00a, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            ValueTuple<string, string> valueTuple = pairEnumerator.Current;
            currentPair = valueTuple;
            // Item1 and Item2 of the pair are passed in that order. The returned string, possibly
            // null, is kept in resolvedValue for the steps that follow.
            string text2 = getExceptionMessagesetParameter.LastWriteTimegetHResult.YeartoGetStream.FReverseBindLSATRANSLATEDNAME(currentPair.Item1, currentPair.Item2);
            resolvedValue = text2;
            int num;
            if (resolvedValue != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A non-null result gives num 0 and next 363. A null result gives num 1 and next
            // 2*1+363 = 365.
            next = 2 * num + 363;
        }

        /// <summary>
        /// Read step that first passes source to setPercentPositivePatternCompareUrls, then clears
        /// three members, then runs the base Read. The base Read's outcome goes into readResult,
        /// not into the return value, which is always false.
        /// </summary>
        private static bool SaltAddXmlElement(ref int next, ref int flow, ref int target, Exception codeIDECSharpComponentSchemaToken, ref object flag24, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string source, ref bool readResult, ref ScriptState<object> state, ref MethodInfo unifiedTag, CodeIDECSharpComponent codeIDECSharpComponent, GH_IReader reader)
        {
            bool result = default;
            codeIDECSharpComponent.setPercentPositivePatternCompareUrls(source);
            // The three members are set to null before ReadThroughBase runs, so the base read
            // starts from an empty state for them. Anything the base read assigns to them is not
            // overwritten afterwards.
            codeIDECSharpComponent.AppDomainInitializerDirectoryInfo = null;
            codeIDECSharpComponent.ScriptCode = null;
            codeIDECSharpComponent.OpenBaseKeyRegistryView = null;
            readResult = codeIDECSharpComponent.ReadThroughBase(reader);
            // flow 3 together with target 398 names the continuation; next is not written by this
            // step.
            flow = 3;
            target = 398;
            return result;
        }

        /// <summary>
        /// Static methods cannot use the base keyword, so this instance wrapper gives the static
        /// step methods a way to reach the base class Read. Its result is returned unchanged.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Does nothing but set flow to 0; next and every other ref argument keep their values.
        /// </summary>
        private static void CreateSubdirectoryOpCodes(ref int next, ref int flow, ref int target, Exception codeIDECSharpComponentSchemaToken, ref string hrReference153601861, ref object flag24, ref string hrReference3062068520, ref string num4211, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> localVarInternalEnumImpl, ref string content, ref string hrReference21028521742973, ref string num11492, ref string num1240161224, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            flow = 0;
        }

        /// <summary>
        /// File.Exists returns false for a missing file, and also for a null, empty or malformed
        /// path, without throwing. In all those cases num is 0 and next is 56; an existing file
        /// gives 56 + 14*1 = 70.
        /// </summary>
        private static void VTLPSTRGetDynamicSink(ref int next, ref int flow, ref int target, Exception codeIDECSharpComponentSchemaToken, ref string hrReference153601861, ref object flag24, ref string hrReference3062068520, ref string num4211, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> localVarInternalEnumImpl, ref string content, ref string hrReference21028521742973, ref string num11492, ref string num1240161224, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num;
            if (File.Exists(content))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            next = 56 + 14 * num;
        }

        /// <summary>
        /// Splits reference at every '@'. The part before the first '@' becomes packageName and the
        /// whole array stays in parts for later steps. A null reference throws here.
        /// </summary>
        private static void FieldAccessMaskRoot(ref int next, ref int flow, ref int target, Exception codeIDECSharpComponentSchemaToken, ref object flag24, ref string reference, ref string hrReference3062068520, ref string num4211, ref string packageName, ref string num60106115, ref string[] parts, ref string num7103921, ref string path1262, ref string functionContent, ref Exception codeIDECSharpComponentContinuetimeoutError, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            string[] array10 = reference.Split(new char[]{'@'});
            parts = array10;
            // Split always returns at least one element, so parts[0] exists even when reference
            // contains no '@' or is empty. In that case packageName is the whole reference.
            string path126 = parts[0];
            packageName = path126;
            int num;
            if (parts.Length > 1)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            next = 432 + num;
        }

        /// <summary>
        /// Starts a loop over the parameters of methodDeclarationSyntax. It stores the parameter
        /// list and a fresh enumerator in the ref slots, then moves to step 164. The null return
        /// value is not the list; results travel back through ipv6DefaultResultStringSet instead.
        /// </summary>
        private static List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> ArgumentInvalidArgumentForComparisonRfcName(ref int next, ref int flow, ref int target, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> ipv6DefaultResultStringSet, ref string num5437, ref string[] array2, ref object flag24, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel lightBlueAtayB, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> threadLocalModifiedGCIgnorable, ref string generatedWriteableWhiteTgv, ref XDocument highellowerAVCbody, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string num35129, ref ITypeSymbol typeSymbol, ref GH_ParamAccess localStreamFactoryPublisher, ref INamedTypeSymbol num3801445, ref ImmutableArray<ITypeSymbol> suditabBatch, ref bool num39126, ref string num395130, ref bool num40108, ref bool hrReferenceForDirectoryEnumerator, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            separatedSyntaxList = methodDeclarationSyntax.ParameterList.Parameters;
            enumerator = separatedSyntaxList.GetEnumerator();
            next = 164;
            return null;
        }

        /// <summary>
        /// Looks up the script folder and the .csproj path and keeps both for later steps.
        /// GetScriptFilePath is called first, but its return value is not stored.
        /// </summary>
        private static void getCurrentStrongNameTokenFromAssemblyEx(ref int next, ref int flow, ref int target, Exception ex, ref string codeIDECSharpComponentWaitAllForegroundDuringCork, ref Exception nonRecyclableSslHandshakeContextFetchedSize, ref object flag25, ref bool isModified, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> definitions, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> getWebAppProtocolDataResultCountList, ref string nav, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator enumerator3, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure fragment, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure mediaXURLStartPattern, ref string cssSolutionName, ref int definitionIndex, ref string num5437, ref string num544224, ref string num584018, ref string num63412012, ref string num68416001830, ref string num7135, ref int num8136, ref GH_ParamAccess gH_ParamAccess137, ref string num91385, ref int num10160004, ref string num11139, ref int num12140, ref List<string> num13141, ref List<string> list2, ref string[] array2, ref int num14143, ref string num15144, ref string num161454, ref string num171466, ref string localRefCountMoonflochA, ref ValueTuple<int, int> C0AvailabilityTClearedMaxOutputs, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument val206210154, ref IEnumerator<string> enumerator4, ref string num21121416671, ref string num2213915211, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string resolvedValue, ref Exception ex2, ref ScriptOptions scriptOptions2, ref Script<object> script2, ref CancellationToken cancellationToken2, ref ImmutableArray<Diagnostic> diagnostics2, ref string hrReference272871432, ref ScriptState<object> state2, ref MethodInfo unifiedTag2, ref Exception xa00a, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            codeIDECSharpComponent.GetScriptFilePath();
            string folderPath = codeIDECSharpComponent.GetScriptFolderPath();
            scriptFolderPath = folderPath;
            string projectPath = codeIDECSharpComponent.GetCsprojFilePath();
            csprojFilePath = projectPath;
            int num;
            // Only the length is tested, so a null path from GetCsprojFilePath would throw here
            // rather than branch. A non-empty path gives next 347; an empty one gives 347 + 24*1 =
            // 371.
            if (csprojFilePath.Length > 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            next = 347 + 24 * num;
        }

        /// <summary>
        /// Decides whether to take the path for changed content. isModified is true when
        /// PanicGenericParameterPosition and OpenBaseKeyRegistryView differ in an ordinal,
        /// case-sensitive comparison. The static string.Equals treats two nulls as equal and one
        /// null as different.
        /// </summary>
        private static void ActivationDataGregorianCalendarHelper(ref int next, ref int flow, ref int target, Exception ex, ref string codeIDECSharpComponentWaitAllForegroundDuringCork, ref Exception nonRecyclableSslHandshakeContextFetchedSize, ref object flag25, ref bool isModified, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> definitions, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> getWebAppProtocolDataResultCountList, ref string nav, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator enumerator3, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure fragment, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure mediaXURLStartPattern, ref string cssSolutionName, ref int definitionIndex, ref string num5437, ref string num544224, ref string num584018, ref string num63412012, ref string num68416001830, ref string num7135, ref int num8136, ref GH_ParamAccess gH_ParamAccess137, ref string num91385, ref int num10160004, ref string num11139, ref int num12140, ref List<string> num13141, ref List<string> list2, ref string[] array2, ref int num14143, ref string num15144, ref string num161454, ref string num171466, ref string localRefCountMoonflochA, ref ValueTuple<int, int> C0AvailabilityTClearedMaxOutputs, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument val206210154, ref IEnumerator<string> enumerator4, ref string num21121416671, ref string num2213915211, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string resolvedValue, ref Exception ex2, ref ScriptOptions scriptOptions2, ref Script<object> script2, ref CancellationToken cancellationToken2, ref ImmutableArray<Diagnostic> diagnostics2, ref string hrReference272871432, ref ScriptState<object> state2, ref MethodInfo unifiedTag2, ref Exception xa00a, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            bool hasChanges = true;
            bool flag3 = !string.Equals(codeIDECSharpComponent.PanicGenericParameterPosition, codeIDECSharpComponent.OpenBaseKeyRegistryView, StringComparison.Ordinal);
            isModified = flag3;
            int num;
            // hasChanges is assigned true just above, so num is 0 here and next is 286 whatever
            // isModified holds. The other outcome would be 94*1 + 286 = 380.
            if (hasChanges || isModified)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            next = 94 * num + 286;
        }

        /// <summary>
        /// Sends control to step 390 and returns false. No other ref argument is touched.
        /// </summary>
        private static bool AssemblyFlagsSecurityCriticalAttribute(ref int next, ref int flow, ref int target, Exception codeIDECSharpComponentSchemaToken, ref object flag24, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string source, ref bool readResult, ref ScriptState<object> state, ref MethodInfo unifiedTag, CodeIDECSharpComponent codeIDECSharpComponent, GH_IReader reader)
        {
            next = 390;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Only sets flow to 0; next and the other ref arguments keep their values.
        /// </summary>
        private static void getDayOfYearCspKeyContainerInfo(ref int next, ref int flow, ref int target, Exception ex, ref string codeIDECSharpComponentWaitAllForegroundDuringCork, ref Exception nonRecyclableSslHandshakeContextFetchedSize, ref object flag25, ref bool isModified, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> definitions, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> getWebAppProtocolDataResultCountList, ref string nav, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator enumerator3, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure fragment, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure mediaXURLStartPattern, ref string cssSolutionName, ref int definitionIndex, ref string num5437, ref string num544224, ref string num584018, ref string num63412012, ref string num68416001830, ref string num7135, ref int num8136, ref GH_ParamAccess gH_ParamAccess137, ref string num91385, ref int num10160004, ref string num11139, ref int num12140, ref List<string> num13141, ref List<string> list2, ref string[] array2, ref int num14143, ref string num15144, ref string num161454, ref string num171466, ref string localRefCountMoonflochA, ref ValueTuple<int, int> C0AvailabilityTClearedMaxOutputs, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument val206210154, ref IEnumerator<string> enumerator4, ref string num21121416671, ref string num2213915211, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string resolvedValue, ref Exception ex2, ref ScriptOptions scriptOptions2, ref Script<object> script2, ref CancellationToken cancellationToken2, ref ImmutableArray<Diagnostic> diagnostics2, ref string hrReference272871432, ref ScriptState<object> state2, ref MethodInfo unifiedTag2, ref Exception xa00a, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            flow = 0;
        }

        /// <summary>
        /// Calls RestoreDependencies and then raises JavaStoreLocation. If RestoreDependencies
        /// throws, the flag assignment is never reached and flow is not reset.
        /// </summary>
        private static void FOleAutomationgetInvariantInfo(ref int next, ref int flow, ref int target, ref object flag24, ref string codeIDECSharpComponentWaitAllForegroundDuringCork, ref string nonRecyclableSslHandshakeContextFetchedSize, ref string num4211, ref string text250, ref string num50130121, ref string num60106115, ref string num7103921, ref string fragment, ref string setter, ref string text2, ref string num1268599353283, ref string num13481, ref string filePath, ref string num1521197039088, ref string num16145, ref string jsonElement, ref string num181017, ref string num1910540168456268, ref string text6, ref string text7, ref string text8, ref Guid val23, ref string num21100, ref string num2215, ref string text5, ref string serializationInformation, ref string num2421052, string flags, string headerName, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            codeIDECSharpComponent.RestoreDependencies();
            codeIDECSharpComponent.JavaStoreLocation = true;
            flow = 0;
        }

        /// <summary>
        /// Handles an exception passed in as error. It keeps the exception in caught, adds its
        /// Message to the component as an Error runtime message, and continues through flow 6 with
        /// target 236. A null error would throw when Message is read.
        /// </summary>
        private static void CMSUSAGEPATTERNSCOPEPROCESSPrivateScope(ref int next, ref int flow, ref int target, Exception error, ref object flag24, ref object[] array, ref object[] array2, ref int num31520171, ref int num32521, ref object invariantClockwize, ref Type type140, ref object num34560, ref MethodInfo num359172135548, ref object[] output, ref MethodInfo num37411, ref object enumerator, ref Type typeObject, ref object num394678, ref MethodInfo num401045758, ref object[] resultsAboutQueryTypesError, ref object[] array5, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> stack, ref int ranK, ref int num441938, ref GH_ParamAccess num45488, ref TargetInvocationException staticStylePath, ref Exception caught, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess ihgData)
        {
            Exception exception = error;
            caught = exception;
            codeIDECSharpComponent.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, caught.Message);
            flow = 6;
            target = 236;
        }

        /// <summary>
        /// Ends with false and flow 0. extension and the other ref slots are left as they are.
        /// </summary>
        private static bool ITypeLibImporterNotifySinkAsyncCausalitySynchronousWork(ref int next, ref int flow, ref int target, Exception codeIDECSharpComponentSchemaToken, ref string hrReference153601861, ref object flag24, ref HashSet<string> extensions, ref getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer num47181, ref IEnumerator<string> enumerator, ref string filePath, ref string extension, ref bool num5180, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            bool result = false;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Returns the list collected in ipv6DefaultResultStringSet as the final result and sets
        /// flow to 0. It returns the same reference, not a copy.
        /// </summary>
        private static List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> IncludeInstalledLCIDConversionAttribute(ref int next, ref int flow, ref int target, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> ipv6DefaultResultStringSet, ref string num5437, ref string[] array2, ref object flag24, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel lightBlueAtayB, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> threadLocalModifiedGCIgnorable, ref string generatedWriteableWhiteTgv, ref XDocument highellowerAVCbody, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string num35129, ref ITypeSymbol typeSymbol, ref GH_ParamAccess localStreamFactoryPublisher, ref INamedTypeSymbol num22101, ref ImmutableArray<ITypeSymbol> suditabBatch, ref bool num39126, ref string num395130, ref bool num40108, ref bool hrReferenceForDirectoryEnumerator, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> result = ipv6DefaultResultStringSet;
            flow = 0;
            return result;
        }

        /// <summary>
        /// List&lt;string&gt;.Enumerator is a struct, so it must be passed by ref. Advancing a copy
        /// would leave the caller's enumerator where it was and the loop would never end.
        /// </summary>
        private static string FormKCDisallowUnassignedIsThreadPoolThread(ref int next, ref int flow, ref int target, Exception exception, ref CodeIDECSharpComponent.ReadCacheMutexAuditRule readCacheMutexAuditRuleRead, ref object flag24, ref string num47181, ref HashSet<string> hashtableJS, ref List<string> listFile, ref List<string>.Enumerator enumeratorFactory, ref List<string> list32, ref List<string> list4, ref string[] array24, ref int n52010381174026, ref string text2, ref string text101, ref List<string>.Enumerator enumeratorFactory2, ref string text3, ref List<string> list5, ref List<string> list6, ref string text4, ref string text5, ref string text6, ref List<string> list9, string content)
        {
            int num;
            if (enumeratorFactory2.MoveNext())
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // If another element is available, num is 1 and next is 257 - 2 = 255. At the end of
            // the list, next is 257. The return value is always null.
            next = 257 + -2 * num;
            return null;
        }

        /// <summary>
        /// Reads through the base Read and returns its result directly, with flow 0. Unlike
        /// SaltAddXmlElement, it clears no members first and does not store anything in readResult.
        /// </summary>
        private static bool ASMNAMEIsNestedPrivate(ref int next, ref int flow, ref int target, Exception exception, ref object flag24, ref ScriptOptions noKeyIdentifierClause, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string hrReference24157631, ref bool num4843, ref ScriptState<object> state, ref MethodInfo safeNetHandle, CodeIDECSharpComponent codeIDECSharpComponent, GH_IReader reader)
        {
            bool result = codeIDECSharpComponent.ReadThroughBase(reader);
            flow = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file. It exists: next 39; missing, null
        /// or invalid path: next 38.
        /// </summary>
        private static void ChannelDataToStringHelperFunc(ref int next, ref int flow, ref int target, ref object flag24, ref string codeIDECSharpComponentWaitAllForegroundDuringCork, ref string nonRecyclableSslHandshakeContextFetchedSize, ref string num4211, ref string text250, ref string num50130121, ref string num60106115, ref string num7103921, ref string fragment, ref string setter, ref string text2, ref string num1268599353283, ref string num13481, ref string filePath, ref string num1521197039088, ref string num16145, ref string jsonElement, ref string num181017, ref string num1910540168456268, ref string text6, ref string text7, ref string text8, ref Guid val23, ref string num21100, ref string num2215, ref string text5, ref string serializationInformation, ref string num2421052, string flags, string headerName, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num;
            if (File.Exists(filePath))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            next = 38 + num * 1;
        }

        /// <summary>
        /// Path.GetExtension keeps the leading dot, so "Script/Main.cs" gives ".cs", and a name
        /// without an extension gives "". The extension is also stored in extension for later
        /// steps.
        /// </summary>
        private static bool CompatibleFrameworksMetadataSupportUrlTaskFactory(ref int next, ref int flow, ref int target, Exception codeIDECSharpComponentSchemaToken, ref string hrReference153601861, ref object flag24, ref HashSet<string> extensions, ref getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer num47181, ref IEnumerator<string> enumerator, ref string filePath, ref string extension, ref bool num5180, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            string fileExtension = Path.GetExtension(filePath);
            extension = fileExtension;
            int num;
            // The membership test uses the comparer the HashSet was built with, so whether ".CS"
            // matches ".cs" depends on that set. A match gives next 410, otherwise 409; the
            // returned bool is always false.
            if (extensions.Contains(extension))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            next = 409 + num * 1;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether existingContent was found: non-null gives next 66, null gives 66 + 3
        /// = 69. An empty string counts as found.
        /// </summary>
        private static void FileSystemInfoResultHandlersetKeyPassword(ref int next, ref int flow, ref int target, Exception ex, ref string codeIDECSharpComponentWaitAllForegroundDuringCork, ref object flag25, ref string nonRecyclableSslHandshakeContextFetchedSize, ref string num4211, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> localVarInternalEnumImpl, ref string content, ref string existingContent, ref string num11492, ref string num1240161224, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num;
            if (existingContent != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            next = 66 + num * 3;
        }

        /// <summary>
        /// Resets className to null before continuing at step 118, so later steps start without a
        /// class name. The returned bool is false.
        /// </summary>
        private static bool LocalVariableInfoAPPXFLAGSAPPXNGEN(ref int next, ref int flow, ref int target, Exception codeIDECSharpComponentSchemaToken, ref object flag24, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel lightBlueAtayB, ref INamedTypeSymbol num36129, ref bool hasChanges, ref bool num39126, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax methodDeclarationSyntax, ref INamedTypeSymbol typeSymbol, ref INamedTypeSymbol num42130, ref bool num43131, ref Exception ex, ref string className, string cssSolutionName)
        {
            className = null;
            next = 118;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on the access mode of the definition at definitionIndex: item access goes to
        /// 306, any other access, such as list or tree, goes to 307. An index outside definitions
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private static void MulThreadStaticAttribute(ref int next, ref int flow, ref int target, Exception ex, ref string codeIDECSharpComponentWaitAllForegroundDuringCork, ref Exception nonRecyclableSslHandshakeContextFetchedSize, ref object flag25, ref bool isModified, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> definitions, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> getWebAppProtocolDataResultCountList, ref string nav, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator enumerator3, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure fragment, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure mediaXURLStartPattern, ref string cssSolutionName, ref int definitionIndex, ref string num5437, ref string num544224, ref string num584018, ref string num63412012, ref string num68416001830, ref string num7135, ref int num8136, ref GH_ParamAccess gH_ParamAccess137, ref string num91385, ref int num10160004, ref string num11139, ref int num12140, ref List<string> num13141, ref List<string> list2, ref string[] array2, ref int num14143, ref string num15144, ref string num161454, ref string num171466, ref string localRefCountMoonflochA, ref ValueTuple<int, int> C0AvailabilityTClearedMaxOutputs, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument val206210154, ref IEnumerator<string> enumerator4, ref string num21121416671, ref string num2213915211, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string resolvedValue, ref Exception ex2, ref ScriptOptions scriptOptions2, ref Script<object> script2, ref CancellationToken cancellationToken2, ref ImmutableArray<Diagnostic> diagnostics2, ref string hrReference272871432, ref ScriptState<object> state2, ref MethodInfo unifiedTag2, ref Exception xa00a, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num;
            if (definitions[definitionIndex].Access != GH_ParamAccess.item)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            next = 306 + num * 1;
        }
    }
}
