using System;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Emit;
using Rhino.Geometry;
using Rhino;
using System.Collections.Generic;
using System.Drawing.Imaging;
using GhostWriter.src;
using System.IO;
using System.Reflection;
using System.Threading;
using File = System.IO.File;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
/// <summary>
/// Advances the line loop by one step: it reads the line at index nums, trims it and routes by
/// whether it starts with a fixed six-character prefix. nums must be within scripts2, or the
/// indexing throws.
/// </summary>
private static void getMinorRevisionEVENTACTIVITYCTRLSETID(ref int nextState, ref int exitCode, ref int reserved, System.Exception exception, ref string errorText, ref System.Exception scriptCode, ref object chars, ref bool verificationNotSupported, ref System.Collections.Generic.List<ParamInfo> inputParameters, ref System.Collections.Generic.List<ParamInfo> outputParameters, ref string outputText, ref System.Collections.Generic.List<ParamInfo>.Enumerator entry, ref ParamInfo outParam, ref ParamInfo param, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler, ref string script, ref int i, ref string scriptName, ref string script2, ref string actualScriptName, ref string scriptPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler4, ref string sourceText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler7, ref string text, ref int i2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler9, ref string description, ref int i3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler10, ref string methodName, ref int i4, ref System.Collections.Generic.List<string> assemblyLocations, ref System.Collections.Generic.List<string> assemblyNames, ref string[] scripts2, ref int nums, ref string currentScript, ref string currentScriptHash, ref string modifiedScriptClass, ref string scriptClass, ref System.ValueTuple<int, int> valueTuple, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler11, ref string modifiedScriptClassPath, ref string scriptClassPath, ref System.Xml.Linq.XDocument xdoc, ref System.Collections.Generic.IEnumerator<string> locationEnumerator, ref string asmLocation, ref string assemblyLocationAsString, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> nameTypeEnumerator, ref System.ValueTuple<string, string> nameType, ref string name, ref System.Exception ex, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script3, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string groupID, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo invocationResult, ref System.Exception lastError, CodeIDECSharpComponent component)
        {
string line = scripts2[nums];
currentScript = line;
string strScript = currentScript.Trim();
currentScriptHash = strScript;
string trimmed = currentScriptHash;
// The prefix is built one character at a time into the shared chars slot, so later steps can reuse
// that buffer.
char[] prefixChars = new char[6];
chars = prefixChars;
((char[])chars)[0] = unchecked((char)(87U ^ 34U));
((char[])chars)[1] = unchecked((char)(161U ^ 210U));
((char[])chars)[2] = unchecked((char)(82U ^ 59U));
((char[])chars)[3] = unchecked((char)(223U ^ 177U));
((char[])chars)[4] = unchecked((char)(159U ^ 248U));
((char[])chars)[5] = unchecked((char)(127U ^ 95U));
int iNum;
if (trimmed.StartsWith(new string(prefixChars)))
{
iNum = 0;
}
else
{
iNum = 1;
}
// A match gives state 345 and no match gives 348. Only the presence of the prefix is tested, after
// trimming, so leading whitespace doesn't defeat the match.
int num2 = iNum * 3 + 345;
nextState = num2;
}

private static void AreComObjectsAvailableForCleanupMethodReturnMessageWrapper(ref int nextState, ref int exitCode, ref int reserved, ref object boxed, CodeIDECSharpComponent component)
{
exitCode = 0;
}

private static string CharSizeRng(ref int nextState, ref int exitCode, ref int reserved, ref object boxed, CodeIDECSharpComponent component)
{
string scriptFolderPath = component.GetScriptFolderPath();
exitCode = 0;
return scriptFolderPath;
}

private static string getFilterRemotingTypeCachedData(ref int nextState, ref int exitCode, ref int reserved, System.Exception exception, ref VolumeLabelArgMapper closure, ref object boxed, ref string folder, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> scriptFiles, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> existingFiles, ref System.Collections.Generic.List<string> newFiles, ref string[] lines, ref int index, ref string line, ref string fileName, ref System.Collections.Generic.List<string>.Enumerator nameEnumerator, ref string name, ref System.Collections.Generic.List<string> added, ref System.Collections.Generic.List<string> removed, ref string folderPath, ref string path, ref string text, ref System.Collections.Generic.List<string> result, string folderName)
{
// The list enumerator is a struct held by ref, so disposing it here ends the same instance the
// loop used.
fileEnumerator.Dispose();
exitCode = 3;
string value = default(string);
return value;
}

private static void TicksPerSecondGetTypeArray(ref int nextState, ref int exitCode, ref int reserved, System.Exception exception, ref string key, ref object boxed, ref string packageName, ref string version, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string filePath, ref string folder, ref string content, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
{
// An existing file gives state 75 and a missing one gives 61. Reading content is only reached on
// the existing branch.
int num = (File.Exists(filePath) ? 1 : 0) * 14 + 61;
nextState = num;
}

private static System.Collections.Generic.List<string> GetIntArrayPtrToStructure(ref int nextState, ref int exitCode, ref int reserved, System.Exception exception, ref System.Collections.Generic.List<string> locations, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument xdoc, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> nameTypeEnumerator, ref System.ValueTuple<string, string> nameType, ref string location, ref System.Exception error, string source, CodeIDECSharpComponent component)
{
// Appends without a duplicate check. The same location added twice stays in the list twice.
locations.Add(location);
nextState = 114;
System.Collections.Generic.List<string> result = default(System.Collections.Generic.List<string>);
return result;
}

// Security: the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs; it calls OwnerPreAllocatedOverlapped.
#if REPEATS_LEFT_OUT
static CodeIDECSharpComponent() => OwnerPreAllocatedOverlapped();
#endif

private sealed partial class VolumeLabelArgMapper
{
private static bool ThreadPoolGlobalsMonthEnd(ref int nextState, ref int exitCode, ref int reserved, string n, VolumeLabelArgMapper closure)
{
// Keeps entries whose bare file name differs from the captured name. Directory parts of n are
// ignored, so a match in any folder is dropped.
bool flag = Path.GetFileName(n) != closure.SwitchValueStateSerializationBinder;
exitCode = 0;
return flag;
}

static VolumeLabelArgMapper() => getDisallowCodeDownloadStartDocument();
}

private sealed partial class ResourceSetTypegetMonth
{
private static bool ProviderTypeEnumerableTypeInfo(ref int nextState, ref int exitCode, ref int reserved, ref Microsoft.CodeAnalysis.SyntaxToken token, Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ResourceSetTypegetMonth closure)
{
Microsoft.CodeAnalysis.SyntaxToken identifier = classDeclaration.Identifier;
token = identifier;
// The comparison is exact and case-sensitive on the identifier text, so a partial class matches
// once per declaration.
bool flag = token.Text == closure.AssemblyTitleAttributeNotEnoughMemory;
exitCode = 0;
return flag;
}

static ResourceSetTypegetMonth() => IIDIEnumSTOREASSEMBLYgetTypedValue();
}

private sealed partial class IntArrayAssemblyDescriptionAttribute : System.Collections.Generic.IEnumerable<string>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<string>, System.Collections.IEnumerator, System.IDisposable
{
private static object EnableCountSetCurrentThreadActivityId(ref int nextState, ref int exitCode, ref int reserved, IntArrayAssemblyDescriptionAttribute iterator)
{
string current = iterator.SafeArrayUserDefinedSubTypeType;
exitCode = 0;
return current;
}

private static System.Collections.Generic.IEnumerator<string> TimerGregorianEra(ref int nextState, ref int exitCode, ref int reserved, ref IntArrayAssemblyDescriptionAttribute __, IntArrayAssemblyDescriptionAttribute iterator)
{
// A fresh enumerator starts in state 0 and shares only the owning component, never the index or
// the array, so each enumeration walks from the start.
IntArrayAssemblyDescriptionAttribute __2 = new IntArrayAssemblyDescriptionAttribute(0);
__ = __2;
__.RequestedExecutionLevelUIAccesssetFilterLevel = iterator.RequestedExecutionLevelUIAccesssetFilterLevel;
IntArrayAssemblyDescriptionAttribute enumerator = __;
exitCode = 0;
return enumerator;
}

private static System.Collections.Generic.IEnumerator<string> actionsCopygetRest(ref int nextState, ref int exitCode, ref int reserved, ref IntArrayAssemblyDescriptionAttribute __524, IntArrayAssemblyDescriptionAttribute iterator)
{
int iNum;
// The same instance is reused only on the thread that created it and only before its first use.
// Any other case gets a new instance, so enumerations never share a cursor. The same thread gives
// state 24 and another thread gives 25.
if (iterator.IsStoppedRSASignaturePaddingMode == Environment.CurrentManagedThreadId)
{
iNum = 0;
}
else
{
iNum = 1;
}
int num = iNum * -1 * -1 * 1 + 24;
nextState = num;
System.Collections.Generic.IEnumerator<string> result = default(System.Collections.Generic.IEnumerator<string>);
return result;
}

private static System.Collections.IEnumerator CharUnknownLowReadFromUnderlyingStreamAsyncd(ref int nextState, ref int exitCode, ref int reserved, IntArrayAssemblyDescriptionAttribute iterator)
{
System.Collections.Generic.IEnumerator<string> enumerator = iterator.__n323c416ccb3048cb4319b21e();
exitCode = 0;
return enumerator;
}

private static bool WeakgetTokenType(ref int nextState, ref int exitCode, ref int reserved, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string scriptFromSource, IntArrayAssemblyDescriptionAttribute iterator)
{
// The index is read unchecked. The bound test that routes here guarantees it is below the array
// length, and calling this out of order would throw.
string text = iterator.TransformMetadataSizeWriteObjectData[iterator.GetPreambleIntSizedArray];
scriptFromSource = text;
iterator.SafeArrayUserDefinedSubTypeType = scriptFromSource;
// State 2 marks the second yield site, so the resume dispatch knows which branch to continue.
iterator.EnabledForAnyListenergetIsFullTypeNameSetExplicit = 2;
exitCode = 0;
return true;
}

private static bool SequentialScanCrSel(ref int nextState, ref int exitCode, ref int reserved, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string scriptFromSource, IntArrayAssemblyDescriptionAttribute iterator)
{
exitCode = 0;
return false;
}

private static string EnforceLegacyJapaneseDateParsinggetIsConstructor(ref int nextState, ref int exitCode, ref int reserved, IntArrayAssemblyDescriptionAttribute iterator)
{
string current = iterator.SafeArrayUserDefinedSubTypeType;
exitCode = 0;
return current;
}

private static bool getOffendingNumberRemotingParameterCachedData(ref int nextState, ref int exitCode, ref int reserved, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string scriptFromSource, IntArrayAssemblyDescriptionAttribute iterator)
{
int iteratorState = iterator.EnabledForAnyListenergetIsFullTypeNameSetExplicit;
savedState = iteratorState;
CodeIDECSharpComponent iteratorOwner = iterator.RequestedExecutionLevelUIAccesssetFilterLevel;
owner = iteratorOwner;
// For savedState 0, 1 or 2 this gives 15, 16 or 17. Any other value, including negatives (taken as
// unsigned, so above 2), gives 18, the finished path. For example, savedState -1 gives 18 and
// savedState 1 gives 16.
int num = savedState - (savedState - 3) * ((uint)savedState > 2U ? 1 : 0) + 15;
nextState = num;
return default(bool);
}

private static void MvidValueGetILGenerator(ref int nextState, ref int exitCode, ref int reserved, IntArrayAssemblyDescriptionAttribute iterator)
{
// Clearing the array and the captured value, then setting -2, leaves the enumerator finished. A
// later MoveNext then goes straight to the false exit.
iterator.GetAsyncBeginInfoStoreBounded = null;
iterator.TransformMetadataSizeWriteObjectData = null;
iterator.EnabledForAnyListenergetIsFullTypeNameSetExplicit = -2;
exitCode = 0;
}

private static bool IResourceWriterDateSeparator(ref int nextState, ref int exitCode, ref int reserved, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string scriptClassPath, IntArrayAssemblyDescriptionAttribute iterator)
{
// An index below the length gives state 11, which yields the next element. Reaching the end gives
// 14.
int num3_4 = (iterator.GetPreambleIntSizedArray < iterator.TransformMetadataSizeWriteObjectData.Length ? 1 : 0) * -3 + 14;
nextState = num3_4;
return default(bool);
}

private static bool GetUIntArraygetNumberNegativePattern(ref int nextState, ref int exitCode, ref int reserved, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string scriptClassPath, IntArrayAssemblyDescriptionAttribute iterator)
{
// -1 marks the body as running, so a reentrant call cannot resume it. An existing script folder
// gives state 6 and a missing one gives 5.
iterator.EnabledForAnyListenergetIsFullTypeNameSetExplicit = -1;
int num3_4 = (owner.ScriptFolderExists() ? 1 : 0) * 1 + 5;
nextState = num3_4;
return default(bool);
}

private static bool TOKENSTATISTICSISecurableChannel(ref int nextState, ref int exitCode, ref int reserved, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string scriptClassPath, IntArrayAssemblyDescriptionAttribute iterator)
{
iterator.EnabledForAnyListenergetIsFullTypeNameSetExplicit = -1;
// The index is advanced before the bound test, so an empty or exhausted array never reaches the
// element read.
iterator.GetPreambleIntSizedArray = iterator.GetPreambleIntSizedArray + 1;
int num3_4 = (iterator.GetPreambleIntSizedArray < iterator.TransformMetadataSizeWriteObjectData.Length ? 1 : 0) * -3 + 14;
nextState = num3_4;
return default(bool);
}

private static void GetTagObjectDisposedRegKeyClosed(ref int nextState, ref int exitCode, ref int reserved)
{
// Reset is not supported, so a consumer must request a new enumerator instead of rewinding.
throw new System.NotSupportedException();
}

private static System.Collections.Generic.IEnumerator<string> FPreDeclIdMonitoringSurvivedMemorySize(ref int nextState, ref int exitCode, ref int reserved, ref IntArrayAssemblyDescriptionAttribute holder, IntArrayAssemblyDescriptionAttribute iterator)
{
int iNum;
if (iterator.EnabledForAnyListenergetIsFullTypeNameSetExplicit == -2)
{
iNum = 0;
}
else
{
iNum = 1;
}
// A finished or never-started instance (-2) gives state 23 and any other state gives 25.
int num = iNum * 2 + 23;
nextState = num;
System.Collections.Generic.IEnumerator<string> result = default(System.Collections.Generic.IEnumerator<string>);
return result;
}

private static bool KeyCollectionUpnName(ref int nextState, ref int exitCode, ref int reserved, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string scriptClassPath, IntArrayAssemblyDescriptionAttribute iterator)
{
string scriptFromSource = iterator.TransformMetadataSizeWriteObjectData[iterator.GetPreambleIntSizedArray];
item = scriptFromSource;
iterator.SafeArrayUserDefinedSubTypeType = item;
// State 1 marks the first yield site, as distinct from state 2 used by the other loop.
iterator.EnabledForAnyListenergetIsFullTypeNameSetExplicit = 1;
exitCode = 0;
return true;
}

private static bool SecurityDocumentTicksPerDay(ref int nextState, ref int exitCode, ref int reserved, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string scriptClassPath, IntArrayAssemblyDescriptionAttribute iterator)
{
iterator.TransformMetadataSizeWriteObjectData = null;
exitCode = 0;
return default(bool);
}

private static bool ParameterBuilderFNonExtensible(ref int nextState, ref int exitCode, ref int reserved, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string scriptClassPath, IntArrayAssemblyDescriptionAttribute iterator)
{
iterator.EnabledForAnyListenergetIsFullTypeNameSetExplicit = -1;
iterator.GetPreambleIntSizedArray = iterator.GetPreambleIntSizedArray + 1;
// The same bound check as above, but it routes to 7 while in bounds and to 10 at the end, because
// this loop lives in another block of states.
int num3_4 = (iterator.GetPreambleIntSizedArray < iterator.TransformMetadataSizeWriteObjectData.Length ? 1 : 0) * -3 + 10;
nextState = num3_4;
return default(bool);
}

private static System.Collections.Generic.IEnumerator<string> NegateAppContextSwitches(ref int nextState, ref int exitCode, ref int reserved, ref IntArrayAssemblyDescriptionAttribute target, IntArrayAssemblyDescriptionAttribute iterator)
{
// State 0 readies the instance for its first MoveNext, and state 26 returns it as its own
// enumerator.
iterator.EnabledForAnyListenergetIsFullTypeNameSetExplicit = 0;
IntArrayAssemblyDescriptionAttribute self = iterator;
target = self;
nextState = 26;
System.Collections.Generic.IEnumerator<string> result = default(System.Collections.Generic.IEnumerator<string>);
return result;
}

private static bool EventChannelAttributectime(ref int nextState, ref int exitCode, ref int reserved, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string scriptClassPath, IntArrayAssemblyDescriptionAttribute iterator)
{
exitCode = 0;
return false;
}

private static bool MajorRevisionVARFLAGFDEFAULTCOLLELEM(ref int nextState, ref int exitCode, ref int reserved, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string scriptClassPath, IntArrayAssemblyDescriptionAttribute iterator)
{
// This is the loop entry test, written as >= with the result flipped: in bounds gives 7 and
// exhausted gives 10. An empty array goes straight to 10.
int num3_4 = (iterator.GetPreambleIntSizedArray >= iterator.TransformMetadataSizeWriteObjectData.Length ? 0 : 1) * -3 + 10;
nextState = num3_4;
return default(bool);
}

private static System.Collections.Generic.IEnumerator<string> AsReadOnlyZero(ref int nextState, ref int exitCode, ref int reserved, ref IntArrayAssemblyDescriptionAttribute target, IntArrayAssemblyDescriptionAttribute iterator)
{
IntArrayAssemblyDescriptionAttribute enumerator = target;
exitCode = 0;
return enumerator;
}

static IntArrayAssemblyDescriptionAttribute() => InternalPrimitiveTypeEgetIsEvent();
}

[Serializable]
private sealed partial class errremoveEventWritten
{
private static bool IManagedActivationFactoryGetOrAdd(ref int nextState, ref int exitCode, ref int reserved, ParamInfo outParam)
{
bool isOutput = outParam.IsOutput;
exitCode = 0;
return isOutput;
}

private static bool IsVolatileCCMPWPASCAL(ref int nextState, ref int exitCode, ref int reserved, ParamInfo param)
{
bool flag = !param.IsOutput;
exitCode = 0;
return flag;
}

private static string CompletionsetFrameworkDisplayName(ref int nextState, ref int exitCode, ref int reserved, Microsoft.CodeAnalysis.Diagnostic o)
{
string result = o.ToString();
exitCode = 0;
return result;
}

private static bool scaleSiteServerAuthority(ref int nextState, ref int exitCode, ref int reserved, Microsoft.CodeAnalysis.Diagnostic d)
{
// Only Error severity counts. Warnings and infos never fail the compile check.
bool flag = d.Severity == Microsoft.CodeAnalysis.DiagnosticSeverity.Error;
exitCode = 0;
return flag;
}

private static bool GetPublicKeyTokenAppDomainManager(ref int nextState, ref int exitCode, ref int reserved, ref object boxed, MethodInfo method)
{
int iNum;
if (method.IsGenericMethodDefinition)
{
iNum = 0;
}
else
{
iNum = 1;
}
// A generic method definition gives state 14 and any other method gives 18. Open generics are kept
// apart because they can't be invoked without type arguments.
int num = iNum * 4 + 14;
nextState = num;
return default(bool);
}

private static bool ErrorReportUrlSource(ref int nextState, ref int exitCode, ref int reserved, ref object boxed, MethodInfo o)
{
exitCode = 0;
return false;
}

private static bool KerbSULogonElementType(ref int nextState, ref int exitCode, ref int reserved, ref object boxed, Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax classDeclarationNode)
{
exitCode = 0;
return true;
}

private static bool HelpLinkCLRConfig(ref int nextState, ref int exitCode, ref int reserved, ref Microsoft.CodeAnalysis.SyntaxToken token, ref object chars, Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax node)
{
Microsoft.CodeAnalysis.SyntaxToken identifier = node.Identifier;
token = identifier;
char[] nameChars = new char[3];
object chars2 = nameChars;
chars = chars2;
((char[])chars)[0] = unchecked((char)(24U ^ 74U));
((char[])chars)[1] = unchecked((char)(251U ^ 142U));
((char[])chars)[2] = unchecked((char)(125U ^ 19U));
// The method name is compared exactly with a three-character name built in place.
bool flag = token.Text == new string(nameChars);
exitCode = 0;
return flag;
}

private static bool GetUtcOffsetExtractNameSpace(ref int nextState, ref int exitCode, ref int reserved, ref object boxed, MethodInfo evt)
{
exitCode = 0;
return false;
}

private static bool TYPEDESCDecodeXmlNamespaceForClrTypeNamespace(ref int nextState, ref int exitCode, ref int reserved, ParamInfo param)
{
bool flag = !param.IsOutput;
exitCode = 0;
return flag;
}

private static bool EnvelopeMemberInfoSerializationHolder(ref int nextState, ref int exitCode, ref int reserved, ref object boxed, MethodInfo evt)
{
int iNum;
// This indexes the first parameter directly, so the parameter-count check must run first or a
// method with no parameters throws.
if (evt.GetParameters()[0].ParameterType == typeof(int))
{
iNum = 0;
}
else
{
iNum = 1;
}
// A first parameter of type int gives state 16, and any other type gives 18, which rejects the
// method.
int num = iNum * 2 + 16;
nextState = num;
return default(bool);
}

private static void DeleteSubKeyLargestWindowWidth(ref int nextState, ref int exitCode, ref int reserved)
{
// Allocates the single shared instance the lambda helpers use.
getFormatFileAssociationDefaultIcon = new errremoveEventWritten();
exitCode = 1;
}

private static bool SecurityExceptionSemaphoreSlim(ref int nextState, ref int exitCode, ref int reserved, ref object boxed, MethodInfo evt)
{
// GetGenericTypeDefinition throws on non-generic types, so the IsGenericType check must come
// first.
bool flag = evt.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
exitCode = 0;
return flag;
}

private static bool UTFEncoderUsingNamespace(ref int nextState, ref int exitCode, ref int reserved, ParamInfo param)
{
bool isOutput = param.IsOutput;
exitCode = 0;
return isOutput;
}

private static bool IClrStrongNameUsingIntPtrNoReturnValue(ref int nextState, ref int exitCode, ref int reserved, ref object boxed, MethodInfo evt)
{
// A method without exactly two parameters gives state 18, the reject path. Exactly two gives 15.
// This guards the [0] and [1] indexing that follows.
int num = (evt.GetParameters().Length != 2 ? 1 : 0) * 3 + 15;
nextState = num;
return default(bool);
}

private static bool MicrosoftFromOADate(ref int nextState, ref int exitCode, ref int reserved, ParamInfo param)
{
bool isOutput = param.IsOutput;
exitCode = 0;
return isOutput;
}

private static bool ConverterEmptyTypes(ref int nextState, ref int exitCode, ref int reserved, ref object boxed, MethodInfo evt)
{
bool flag = evt.GetParameters()[0].ParameterType == typeof(int);
exitCode = 0;
return flag;
}

private static string HelpAssume(ref int nextState, ref int exitCode, ref int reserved, XElement desc)
{
// The description text is trimmed, so indentation in the XML doesn't show in the tooltip.
string result = desc.Value.Trim();
exitCode = 0;
return result;
}

private static bool GetPermissionTokenPrimary(ref int nextState, ref int exitCode, ref int reserved, ref object boxed, MethodInfo evt)
{
int iNum;
if (evt.GetParameters()[1].ParameterType.IsGenericType)
{
iNum = 0;
}
else
{
iNum = 1;
}
// A generic second parameter gives state 17, which leads on to the List<> check. Anything else
// gives 18.
int num = iNum * 1 + 17;
nextState = num;
return default(bool);
}
}
}
}
