/*
 * Implements small step routines for a Grasshopper C# script component. Most are static and take
 * their working variables by ref. Each performs one step, such as comparing two fields, running a
 * compiled Roslyn script, saving or loading the component through its base class, collecting a
 * using line or advancing an enumerator. Each then leaves a number in declarationCount, or fixed
 * numbers in inlinedCallCount and totalCallCount. Because the variables are shared by reference,
 * what one step stores is what the next step sees, such as an enumerator position, the script
 * state or a list being built. The steps therefore only cooperate when called in sequence on the
 * same set of variables. Component fields carry state as well: the script's return value goes into
 * setAccessMaskAlways and is cleared again by the error step, and MessageMakeReadOnly is compared
 * in one step and reset to null before the base read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Resolves typeHint through getEnglishNameSHAManaged and records only whether the returned
		/// object has a Name. None of the other ref arguments are touched.
		/// </summary>
		private static void NativeMethodName(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref string name, ref Exception caughtException, ref object state, ref bool result, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputs, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref string typeName, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc param, ref string paramText, ref int paramCount, ref string nickName, ref string typeHint, ref string description, ref string defaultValue, ref string accessText, ref string dataText, ref int paramIndex, ref GH_ParamAccess access, ref string warning, ref int index, ref string typeText, ref int offset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string source, ref string csharpSource, ref string sourceCode, ref (int Line, int Character) position, ref string codeValue, ref string baseAddress, ref XDocument document, ref IEnumerator<string> nodeEnumerator, ref string nodeName, ref string fileName, ref IEnumerator<(string, string)> fileEnumerator, ref (string Path, string Content) file, ref string filePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component) {
			// Picks between two codes: a non-null Name gives 0 * 1 + 325 = 325, and a null Name
			// gives 1 * 1 + 325 = 326. A null return from getEnglishNameSHAManaged itself would
			// throw before any code is written.
			declarationCount = (System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.TypedReferenceConcurrentScheduler.getEnglishNameSHAManaged(typeHint).Name != null ? 0 : 1) * 1 + 325;
		}

		/// <summary>
		/// Compares two string fields of the component and reports through result whether they
		/// differ.
		/// </summary>
		private static void SwitchsetTypeInformation(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref string name, ref Exception caughtException, ref object state, ref bool result, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputs, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref string typeName, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc param, ref string paramText, ref int paramCount, ref string nickName, ref string typeHint, ref string description, ref string defaultValue, ref string accessText, ref string dataText, ref int paramIndex, ref GH_ParamAccess access, ref string warning, ref int index, ref string typeText, ref int offset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string source, ref string csharpSource, ref string sourceCode, ref (int Line, int Character) position, ref string codeValue, ref string baseAddress, ref XDocument document, ref IEnumerator<string> nodeEnumerator, ref string nodeName, ref string fileName, ref IEnumerator<(string, string)> fileEnumerator, ref (string Path, string Content) file, ref string filePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component) {
			// Because alwaysTrue is true, the OR below holds whatever result is, so
			// declarationCount comes out as 0 * 94 + 302 = 302. The comparison outcome reaches the
			// caller only through result.
			bool alwaysTrue = true;
			// Uses an ordinal, case-sensitive comparison. Two nulls count as equal (result false),
			// while a null against a non-null string counts as different (result true). After
			// lprgelemdescParamGetActivationContextData has cleared MessageMakeReadOnly, result is
			// true unless BeginGetRequestStreamNumUTCTimeMark is also null.
			result = !string.Equals(component.BeginGetRequestStreamNumUTCTimeMark, component.MessageMakeReadOnly, StringComparison.Ordinal);
			declarationCount = (alwaysTrue | result ? 0 : 1) * 94 + 302;
		}

		/// <summary>
		/// Builds finalList from the names set, then one empty string, then indices, and returns
		/// null; the caller reads the list through the ref argument.
		/// </summary>
		private static string IDLFLAGNONEObjectHandle(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref CodeIDECSharpComponent.GuidResultContractPublicPropertyNameAttribute attribute, ref object state, ref string assemblyName, ref HashSet<string> names, ref List<string> paramList, ref List<string>.Enumerator paramEnumerator, ref List<string> customData, ref List<string> derivedIds, ref string[] args, ref int index, ref string namespaceName, ref string prefix, ref List<string>.Enumerator enumerator, ref string memberName, ref List<string> members, ref List<string> indices, ref string item, ref string strippedOut, ref string statement, ref List<string> finalList, string returnType) {
			// Replaces whatever list the caller passed in, so earlier contents of finalList are
			// discarded rather than appended to.
			finalList = new List<string>();
			// HashSet enumeration order is not defined, so the names can come out in any order. A
			// null names or indices set makes AddRange throw ArgumentNullException.
			finalList.AddRange(names);
			List<string> list = finalList;
			char[] emptyChars = new char[0];
			// The same zero-length char array is also handed back through state.
			state = emptyChars;
			// new string on an empty char array yields an empty string, which is placed between
			// the names and the indices as a separator entry.
			list.Add(new string(emptyChars));
			finalList.AddRange(indices);
			// With paramList.Count > 0 this is (1 - 1) * -1 + 294 = 294; with an empty list it is
			// (0 - 1) * -1 + 294 = 295. A null paramList throws here.
			declarationCount = ((paramList.Count > 0 ? 1 : 0) - 1) * -1 * 1 + 294;
			return null;
		}

		/// <summary>
		/// Saves the component by delegating to the base class's Write, and returns that call's
		/// success flag unchanged.
		/// </summary>
		private static bool getRemotingConfigurationAllocateBufferAged(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, ref object state, CodeIDECSharpComponent component, GH_IWriter writer) {
			bool result = component.WriteThroughBase(writer);
			inlinedCallCount = 0;
			return result;
		}

		/// <summary>
		/// A static method cannot use base, so this instance wrapper exposes the inherited
		/// Grasshopper Write to the static step above. Calling this.Write there would go through
		/// the component's own override instead.
		/// </summary>
		private bool WriteThroughBase(GH_IWriter writer)
		{
			return base.Write(writer);
		}

		/// <summary>
		/// Passes scriptText to the component's getSupportUrlGetIDispatchForObject, then sets the
		/// two counters to fixed values. No branch is taken, so declarationCount is left as it was.
		/// </summary>
		private static void GetArgumentRunning(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref string name, ref Exception caughtException, ref object state, ref bool result, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputs, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref string typeName, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc param, ref string paramText, ref int paramCount, ref string nickName, ref string typeHint, ref string description, ref string defaultValue, ref string accessText, ref string dataText, ref int paramIndex, ref GH_ParamAccess access, ref string warning, ref int index, ref string typeText, ref int offset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string source, ref string csharpSource, ref string sourceCode, ref (int Line, int Character) position, ref string codeValue, ref string baseAddress, ref XDocument document, ref IEnumerator<string> nodeEnumerator, ref string nodeName, ref string fileName, ref IEnumerator<(string, string)> fileEnumerator, ref (string Path, string Content) file, ref string filePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component) {
			component.getSupportUrlGetIDispatchForObject(scriptText);
			inlinedCallCount = 3;
			totalCallCount = 396;
		}

		/// <summary>
		/// Has no effect beyond setting the counters to 4 and 280 and returning null. Every
		/// argument other than those two counters is left as passed.
		/// </summary>
		private static string ResolveEventArgsIChannelSinkBase(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref CodeIDECSharpComponent.GuidResultContractPublicPropertyNameAttribute attribute, ref object state, ref string assemblyName, ref HashSet<string> names, ref List<string> paramList, ref List<string>.Enumerator paramEnumerator, ref List<string> customData, ref List<string> derivedIds, ref string[] args, ref int index, ref string namespaceName, ref string prefix, ref List<string>.Enumerator enumerator, ref string memberName, ref List<string> members, ref List<string> indices, ref string item, ref string strippedOut, ref string statement, ref List<string> finalList, string returnType) {
			inlinedCallCount = 4;
			totalCallCount = 280;
			return null;
		}

		/// <summary>
		/// Ignores path and component, sets result to false and returns false as well, so either
		/// channel reports "not found". The counters get 4 and 21.
		/// </summary>
		private static bool DESFinal(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref string storedFilePath, ref string fileText, ref string fileContent, ref bool result, ref string text, ref object state, CodeIDECSharpComponent component, string path) {
			bool found = false;
			result = found;
			inlinedCallCount = 4;
			totalCallCount = 21;
			return false;
		}

		/// <summary>
		/// Stores value into slot index of the parameters array. An index outside the array throws
		/// IndexOutOfRangeException, and a null array throws NullReferenceException.
		/// </summary>
		private static void ByRefgetEnforceLegacyJapaneseDateParsing(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref object result, ref object[] declaredParameters, ref object[] parameters, ref int code, ref int index, ref object value, ref Type type, ref object methodInfo, ref MethodInfo method, ref object[] methodParameters, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object propertyInfo, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] getArgs, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> methodParams, ref int paramIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception lastException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
			parameters[index] = value;

			declarationCount = 198;
		}

		/// <summary>
		/// Prepares for loading. It first calls getSupportUrlGetIDispatchForObject with scriptText,
		/// then clears three component fields, and only then lets the base class read the archive.
		/// </summary>
		private static bool lprgelemdescParamGetActivationContextData(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref object state, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptText, ref bool result, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader) {
			component.getSupportUrlGetIDispatchForObject(scriptText);
			// The three fields are cleared before base.Read runs, so they are null when the base
			// reader runs and stay null afterwards unless something sets them again.
			component.SetErrorGetTrait = null;
			component.ScriptCode = null;
			component.MessageMakeReadOnly = null;
			// The outcome of the base read is delivered only through result. The method itself
			// returns false whatever the read did.
			result = component.ReadThroughBase(reader);
			inlinedCallCount = 3;
			totalCallCount = 414;
			return false;
		}

		/// <summary>
		/// Exists for the same reason as WriteThroughBase: it lets the static load step reach the
		/// inherited Read, which base access cannot do from a static context.
		/// </summary>
		private bool ReadThroughBase(GH_IReader reader)
		{
			return base.Read(reader);
		}

		/// <summary>
		/// Finds the getter of a public instance property by name and hands it back through getter;
		/// the bool return is false in every case.
		/// </summary>
		private static bool getEnforceLegacyJapaneseDateParsingBooleanArrayTypeInfo(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, ref MethodInfo getter, Type type, string propertyName) {
			// Gives null when no public instance property of that name exists, or when it has no
			// public getter. GetProperty throws AmbiguousMatchException if several properties
			// share the name, and ArgumentNullException for a null name.
			getter = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
			// A found getter gives 0 * 2 + 245 = 245; a missing one gives 1 * 2 + 245 = 247.
			declarationCount = (getter != null ? 0 : 1) * 2 + 245;
			return false;
		}

		/// <summary>
		/// Does nothing but reset inlinedCallCount to 0. All other arguments, including result and
		/// exception, are left as passed.
		/// </summary>
		private static void getResponseXmlElementNameCOMServerHostFile(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref object result, ref string path, ref string name, ref string nickName, ref string description, ref string typeName, ref string[] parts, ref string part, ref string key, ref string value, ref Exception exception, CodeIDECSharpComponent component) {
			inlinedCallCount = 0;
		}

		/// <summary>
		/// Advances the XML node enumerator by one, so afterwards Current refers to the next node,
		/// if there is one.
		/// </summary>
		private static void setCurrencyGroupSeparatorResourceManagerNeutralResourceAttributeMissing(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref object result, ref string filePath, ref string rootName, ref string nodeName, ref string attributeName, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string text, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement childElement, ref XmlElement valueElement, ref string value, ref Exception exception, CodeIDECSharpComponent component) {
			// Another node gives 1 * -6 + 475 = 469, and the end of the sequence gives 475.
			// Calling Current after the end has been reached is not valid for a standard
			// enumerator.
			declarationCount = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 475;
		}

		/// <summary>
		/// Reports a failure. It keeps the message on the component, drops earlier results, calls
		/// PrivateBinPathMinute and raises a Grasshopper error balloon carrying msg.
		/// </summary>
		private static void UTFMarshalerEventArgs(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, CodeIDECSharpComponent component, string msg) {
			component.getFriendlyNameClaimsPrincipalSelector = msg;
			// Clears the value GetAllFuncCustDataNternal stores from the script's return, so a
			// failed run does not leave the previous result in place.
			component.setAccessMaskAlways = null;
			component.UniversalTimeArgumentNull = null;
			// Runs after both fields have been cleared, so PrivateBinPathMinute already sees them
			// as null.
			component.PrivateBinPathMinute();
			// Error level marks the component red on the canvas and shows msg in its balloon.
			component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, msg);
			inlinedCallCount = 0;
		}

		/// <summary>
		/// Forwards viewport preview arguments to the script object's wire drawing and reports
		/// true. A null script throws NullReferenceException.
		/// </summary>
		private static bool GetSequencePointsGetResourceString(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args) {
			script.DrawViewportWires(args);
			inlinedCallCount = 0;
			return true;
		}

		/// <summary>
		/// Executes the compiled script synchronously and stores its return value on the component.
		/// </summary>
		private static void GetAllFuncCustDataNternal(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref string name, ref Exception caughtException, ref object state, ref bool result, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputs, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref string typeName, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc param, ref string paramText, ref int paramCount, ref string nickName, ref string typeHint, ref string description, ref string defaultValue, ref string accessText, ref string dataText, ref int paramIndex, ref GH_ParamAccess access, ref string warning, ref int index, ref string typeText, ref int offset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string source, ref string csharpSource, ref string sourceCode, ref (int Line, int Character) position, ref string codeValue, ref string baseAddress, ref XDocument document, ref IEnumerator<string> nodeEnumerator, ref string nodeName, ref string fileName, ref IEnumerator<(string, string)> fileEnumerator, ref (string Path, string Content) file, ref string filePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component) {
			Script<object> runScript = script;
			// Overwrites the caller's token with the default, non-cancellable one, so the run
			// below cannot be cancelled.
			cancellationToken = default(CancellationToken);
			// RunAsync gets no globals object and no exception filter. Blocking on .Result waits
			// for the whole run, and a failure surfaces wrapped in an AggregateException rather
			// than as the script's own exception.
			scriptState = runScript.RunAsync(null, null, cancellationToken).Result;

			// setAccessMaskAlways now holds the script's return value; a script that returns
			// nothing leaves it null.
			component.setAccessMaskAlways = scriptState.ReturnValue;

			// A non-null return value gives 0 * 2 + 392 = 392, and a null one gives 1 * 2 + 392 =
			// 394.
			declarationCount = (component.setAccessMaskAlways != null ? 0 : 1) * 2 + 392;
		}

		/// <summary>
		/// Moves index one step through args and reports whether it is still in range; the string
		/// return is null.
		/// </summary>
		private static string PARAMFLAGFRETVALsetDisallowApplicationBaseProbing(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref CodeIDECSharpComponent.GuidResultContractPublicPropertyNameAttribute attribute, ref object state, ref string assemblyName, ref HashSet<string> names, ref List<string> paramList, ref List<string>.Enumerator paramEnumerator, ref List<string> customData, ref List<string> derivedIds, ref string[] args, ref int index, ref string namespaceName, ref string prefix, ref List<string>.Enumerator enumerator, ref string memberName, ref List<string> members, ref List<string> indices, ref string item, ref string strippedOut, ref string statement, ref List<string> finalList, string returnType) {
			index = index + 1;
			// With args of length 2, index 0 becomes 1 and 1 < 2 gives 1 * -6 + 269 = 263. Index 1
			// becomes 2, and 2 < 2 is false, giving 269.
			declarationCount = (index < args.Length ? 1 : 0) * -6 + 269;
			return null;
		}

		private static void LdtokenMaxTokenInfoClass(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref string name, ref Exception caughtException, ref object state, ref bool result, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputs, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref string typeName, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc param, ref string paramText, ref int paramCount, ref string nickName, ref string typeHint, ref string description, ref string defaultValue, ref string accessText, ref string dataText, ref int paramIndex, ref GH_ParamAccess access, ref string warning, ref int index, ref string typeText, ref int offset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string source, ref string csharpSource, ref string sourceCode, ref (int Line, int Character) position, ref string codeValue, ref string baseAddress, ref XDocument document, ref IEnumerator<string> nodeEnumerator, ref string nodeName, ref string fileName, ref IEnumerator<(string, string)> fileEnumerator, ref (string Path, string Content) file, ref string filePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component) {
			// List enumerators are structs, so the ref parameter is what lets the caller keep this
			// enumerator and advance it in later steps. Changing outputs afterwards makes a later
			// MoveNext throw InvalidOperationException.
			paramEnumerator = outputs.GetEnumerator();

			declarationCount = 310;
		}

		private static void CreateFromSignedFileLocalizedResources(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref string name, ref Exception caughtException, ref object state, ref bool result, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputs, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref string typeName, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc param, ref string paramText, ref int paramCount, ref string nickName, ref string typeHint, ref string description, ref string defaultValue, ref string accessText, ref string dataText, ref int paramIndex, ref GH_ParamAccess access, ref string warning, ref int index, ref string typeText, ref int offset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string source, ref string csharpSource, ref string sourceCode, ref (int Line, int Character) position, ref string codeValue, ref string baseAddress, ref XDocument document, ref IEnumerator<string> nodeEnumerator, ref string nodeName, ref string fileName, ref IEnumerator<(string, string)> fileEnumerator, ref (string Path, string Content) file, ref string filePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component) {
			// File.Exists returns false rather than throwing for a null, empty or malformed name,
			// or one the process cannot access. An existing file gives 368, anything else gives 1
			// * 2 + 368 = 370.
			declarationCount = (File.Exists(fileName) ? 0 : 1) * 2 + 368;
		}

		/// <summary>
		/// Tests whether namedType is generic and returns null. A generic type gives 1 * 1 + 169 =
		/// 170, and a non-generic one gives 169. A null namedType throws NullReferenceException.
		/// </summary>
		private static List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> HostCanGenerateOpenSave(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string code, ref string[] tmpArgs, ref object state, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties props, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> visited, ref string text, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string methodName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArgs, ref bool isGeneric, ref string qualifier, ref bool isArray, ref bool isServer, CodeIDECSharpComponent component) {
			declarationCount = (namedType.IsGenericType ? 1 : 0) * 1 + 169;
			return null;
		}

		/// <summary>
		/// Checks a component string field: null or empty gives 1 * 1 + 181 = 182, and any other
		/// text gives 181. The list return is null.
		/// </summary>
		private static List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> getIsArrayDoAsyncCall(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string code, ref string[] tmpArgs, ref object state, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties props, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> visited, ref string text, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string methodName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArgs, ref bool isGeneric, ref string qualifier, ref bool isArray, ref bool isServer, CodeIDECSharpComponent component) {
			declarationCount = (string.IsNullOrEmpty(component.GetNativeOverlappedStateRuntimeInformation) ? 1 : 0) * 1 + 181;
			return null;
		}

		/// <summary>
		/// Only resets inlinedCallCount to 0; parameters, result and the data access object are
		/// left as they are.
		/// </summary>
		private static void IsStoppedgetSubscriptionId(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref object result, ref object[] declaredParameters, ref object[] parameters, ref int code, ref int index, ref object value, ref Type type, ref object methodInfo, ref MethodInfo method, ref object[] methodParameters, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object propertyInfo, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] getArgs, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> methodParams, ref int paramIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception lastException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
			inlinedCallCount = 0;
		}

		/// <summary>
		/// Only resets inlinedCallCount to 0; state and component are not touched.
		/// </summary>
		private static void getTotalDaysINVOKEKIND(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, ref object state, CodeIDECSharpComponent component) {
			inlinedCallCount = 0;
		}

		/// <summary>
		/// Appends the current source line to the usings list unchanged; no trimming or duplicate
		/// check is done, so the same line can be added more than once.
		/// </summary>
		private static void CHINESELUNISOLARBrS(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref string name, ref Exception caughtException, ref object state, ref bool result, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputs, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref string typeName, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc param, ref string paramText, ref int paramCount, ref string nickName, ref string typeHint, ref string description, ref string defaultValue, ref string accessText, ref string dataText, ref int paramIndex, ref GH_ParamAccess access, ref string warning, ref int index, ref string typeText, ref int offset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string source, ref string csharpSource, ref string sourceCode, ref (int Line, int Character) position, ref string codeValue, ref string baseAddress, ref XDocument document, ref IEnumerator<string> nodeEnumerator, ref string nodeName, ref string fileName, ref IEnumerator<(string, string)> fileEnumerator, ref (string Path, string Content) file, ref string filePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component) {
			usings.Add(line);
			declarationCount = 359;
		}

		/// <summary>
		/// Only sets inlinedCallCount to 3; the XML arguments are left as passed.
		/// </summary>
		private static void ToTitleCasegetAceQualifier(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref object result, ref string filePath, ref string rootName, ref string nodeName, ref string attributeName, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string text, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement childElement, ref XmlElement valueElement, ref string value, ref Exception exception, CodeIDECSharpComponent component) {
			inlinedCallCount = 3;
		}

		/// <summary>
		/// Advances the caller's string-list enumerator through the ref parameter. Because the
		/// enumerator is a struct, advancing a by-value copy would leave the caller's position
		/// unchanged.
		/// </summary>
		private static string SequencePointCountSustainedLowLatency(ref int declarationCount, ref int inlinedCallCount, ref int totalCallCount, Exception error, ref CodeIDECSharpComponent.GuidResultContractPublicPropertyNameAttribute attribute, ref object state, ref string assemblyName, ref HashSet<string> names, ref List<string> paramList, ref List<string>.Enumerator paramEnumerator, ref List<string> customData, ref List<string> derivedIds, ref string[] args, ref int index, ref string namespaceName, ref string prefix, ref List<string>.Enumerator enumerator, ref string memberName, ref List<string> members, ref List<string> indices, ref string item, ref string strippedOut, ref string statement, ref List<string> finalList, string returnType) {
			// Another element gives 1 * -16 + 278 = 262, and the end of the list gives 278. The
			// string return is null in both cases.
			declarationCount = (paramEnumerator.MoveNext() ? 1 : 0) * -16 + 278;
			return null;
		}
	}
}
