/*
 * Steps of a Grasshopper C# scripting component, each written as a static method that runs one
 * step of a larger state machine. The caller's locals are passed in by ref. A step either writes
 * the next state number into nextState, usually as a fixed base plus a 0/1 condition times an
 * offset, or ends the run by setting exitFlag and returning a value. The steps cover reflection
 * checks on script methods, a Roslyn walk up a class's base types, assembly and namespace lookups,
 * template file checks, error reporting and viewport drawing. Nested helper classes hold parameter
 * and diagnostic predicates, name filters, and an enumerator that yields lines from a string
 * array.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
using System.Collections;
using System.Threading;
using System.Text.Json;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Xml.Linq;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;

using Rhino;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.NodeInCode;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using System.Collections.Concurrent;
using System.Runtime.Serialization.Json;
using Grasshopper.Kernel.Attributes;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Branches on where the method is declared: 247 if CodeIDEScriptBase declares it, 246 for
		/// any other declaring type, including an override in the script class. The bool result is
		/// only a default; the decision travels through nextState.
		/// </summary>
		private static bool CheckScriptBaseMethod(ref int nextState, ref int exitFlag, ref int reserved, ref MethodInfo method, Type scriptType, string methodName){
			int declaredInBase=(method.DeclaringType!=typeof(CodeIDEScriptBase))?0:1;
			nextState=declaredInBase*1+246;bool result=default;return result;}
		/// <summary>
		/// Sends the machine to 124 when assemblyName is already in the assemblies list and to 122
		/// when it is not. The list lookup uses List.Contains, so it is an exact, case-sensitive
		/// string match.
		/// </summary>
		private static List<string> CheckKnownAssembly(ref int nextState, ref int exitFlag, ref int reserved, Exception caught, ref List<string> assemblies, ref object syncRoot, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string assemblyName, ref Exception error, string folder,CodeIDECSharpComponent component){
			int state=(assemblies.Contains(assemblyName)?1:0)*2+122;
			nextState=state;List<string> result=default;return result;}
		/// <summary>
		/// Looks usingName up in the component's getScopeCommonAdminTools collection: 382 when it
		/// is present, 380 otherwise. No other by-ref local is read or changed here.
		/// </summary>
		private static void CheckKnownNamespace(ref int nextState, ref int exitFlag, ref int reserved, Exception caught, ref string code, ref Exception error, ref object syncRoot, ref bool success, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputParams, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputParams, ref string header, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator paramEnumerator, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType param, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType currentParam, ref DefaultInterpolatedStringHandler builder1, ref string line1, ref int index1, ref string typeName, ref string accessName, ref string argumentName, ref string declaration, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string line2, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string line3, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string line4, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string line5, ref int index4, ref List<string> usings, ref List<string> references, ref string[] lines, ref int index5, ref string line6, ref string line7, ref string line8, ref string line9, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string line10, ref string line11, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string namespaceName, ref string assemblyName, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string usingName, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo method, ref Exception runError,CodeIDECSharpComponent component){
			int next=(component.getScopeCommonAdminTools.Contains(usingName)?1:0)*2+380;
			nextState=next;}
		/// <summary>
		/// Picks the state after the class search from the found flag: 145 when a matching class
		/// was found, 143 when none was.
		/// </summary>
		private static bool CheckBaseFound(ref int nextState, ref int exitFlag, ref int reserved, Exception caught, ref object syncRoot, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentSymbol, ref bool matches, ref Exception error, ref string resultName, string code){
			int next=(found?1:0)*2+143;
			nextState=next;bool result=default;return result;}
		/// <summary>
		/// Unconditional jump to state 340; none of the by-ref locals are touched.
		/// </summary>
		private static void ContinueBuild(ref int nextState, ref int exitFlag, ref int reserved, Exception caught, ref string code, ref Exception error, ref object syncRoot, ref bool success, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputParams, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputParams, ref string header, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator paramEnumerator, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType param, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType currentParam, ref DefaultInterpolatedStringHandler builder1, ref string line1, ref int index1, ref string typeName, ref string accessName, ref string argumentName, ref string declaration, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string line2, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string line3, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string line4, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string line5, ref int index4, ref List<string> usings, ref List<string> references, ref string[] lines, ref int index5, ref string line6, ref string line7, ref string line8, ref string line9, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string line10, ref string line11, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string namespaceName, ref string assemblyName, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string usingName, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo method, ref Exception runError,CodeIDECSharpComponent component){
			nextState=340;}
		/// <summary>
		/// Clears resultName before going to state 133, so a name left over from an earlier pass
		/// cannot leak into the result.
		/// </summary>
		private static bool ResetResultName(ref int nextState, ref int exitFlag, ref int reserved, Exception caught, ref object syncRoot, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentSymbol, ref bool matches, ref Exception error, ref string resultName, string code){
			resultName=null;
			nextState=133;bool result=default;return result;}
		/// <summary>
		/// Branches on whether the template file is on disk: 39 when File.Exists reports it, 38
		/// when it does not. File.Exists also gives false for a null or empty path, or one the
		/// process cannot access, so those cases take the 38 branch too.
		/// </summary>
		private static void CheckTemplateFileExists(ref int nextState, ref int exitFlag, ref int reserved, ref object syncRoot, ref string scriptFolder, ref string sourceFolder, ref string targetFolder, ref string libraryFolder, ref string projectFile, ref string mainFile, ref string settingsFile, ref string readmeFile, ref string templateFolder, ref string templateFile, ref string content, ref string projectName, ref string className, ref string namespaceName, ref string line1, ref string line2, ref string line3, ref string line4, ref string line5, ref string line6, ref string line7, ref DefaultInterpolatedStringHandler builder1, ref string text, ref Guid id, ref string idText, ref DefaultInterpolatedStringHandler builder2, ref string output, ref string solutionFile, ref string solutionText, string name, string folder,CodeIDECSharpComponent component){
			int next=(File.Exists(templateFile)?1:0)*1+38;
			nextState=next;}
		/// <summary>
		/// Unconditional jump to state 426 in the folder scan; the file enumerator and the name set
		/// are left as they are.
		/// </summary>
		private static bool ContinueFolderScan(ref int nextState, ref int exitFlag, ref int reserved, Exception caught, ref string folder, ref object syncRoot, ref HashSet<string> names, ref getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated closure, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileName, ref bool changed,CodeIDECSharpComponent component){
			nextState=426;bool result=default;return result;}
		/// <summary>
		/// Forwards the preview arguments to the script's DrawViewportWires, then ends the run with
		/// result true. The script must be non-null here, because the call is made without a check.
		/// </summary>
		private static bool DrawScriptWires(ref int nextState, ref int exitFlag, ref int reserved, ref CodeIDEScriptBase script,CodeIDECSharpComponent component, IGH_PreviewArgs args){
			script.DrawViewportWires(args);bool result=true;exitFlag=0;return result;}
		/// <summary>
		/// Climbs one level up the inheritance chain of currentSymbol. If a base type exists, it
		/// goes to 137 (142 - 5). When the chain runs out and currentSymbol becomes null, it goes
		/// to 142. currentSymbol must be non-null on entry, because its BaseType is read first.
		/// </summary>
		private static bool MoveToBaseType(ref int nextState, ref int exitFlag, ref int reserved, Exception caught, ref object syncRoot, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentSymbol, ref bool matches, ref Exception error, ref string resultName, string code){
			INamedTypeSymbol baseType=currentSymbol.BaseType;currentSymbol=baseType;
			int hasBase=(currentSymbol!=null)?1:0;
			int next=hasBase*-5+142;
			nextState=next;bool result=default;return result;}
		/// <summary>
		/// Adds an Error-level runtime message to the component, using the text held in
		/// CachePathFirstMatchCodeGroup, then ends the run. The caught exception is not put into
		/// the message.
		/// </summary>
		private static void ReportSolveError(ref int nextState, ref int exitFlag, ref int reserved, Exception caught, ref object syncRoot, ref object[] arguments, ref object[] values, ref int index1, ref int index2, ref object value, ref Type type, ref object instance, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object result, ref Type resultType, ref object output, ref MethodInfo method3, ref object[] args2, ref object[] args3, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref int count, ref int index3, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error,CodeIDECSharpComponent component,IGH_DataAccess dataAccess){
			component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error,component.CachePathFirstMatchCodeGroup);exitFlag=0;}
		/// <summary>
		/// The outer static constructor calls InvocationListExpandEnvironmentVariables before the
		/// type is first used. LambdaCache follows: a serializable holder of small predicates over
		/// parameters, methods, syntax and diagnostics. IsInputParam treats any parameter that is
		/// not an output as an input.
		/// </summary>
		static CodeIDECSharpComponent()=>InvocationListExpandEnvironmentVariables();[Serializable]private sealed partial class LambdaCache{private static bool IsInputParam(ref int nextState, ref int exitFlag, ref int reserved, getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType param){
			bool result=!param.IsOutput;exitFlag=0;return result;}
		/// <summary>
		/// Always rejects the method it is given. Its input is never inspected.
		/// </summary>
		private static bool SkipMethod(ref int nextState, ref int exitFlag, ref int reserved, ref object syncRoot, MethodInfo method){
			bool result=false;exitFlag=0;return result;}
		/// <summary>
		/// Reads the first parameter's type, so the method must have at least one parameter, or
		/// indexing [0] throws. An int first parameter leads to 16; any other type leads to 18.
		/// </summary>
		private static bool CheckFirstParamIsInt(ref int nextState, ref int exitFlag, ref int reserved, ref object syncRoot, MethodInfo method){
			int notInt=(method.GetParameters()[0].ParameterType==typeof(int))?0:1;
			nextState=notInt*2+16;bool result=default;return result;}
		/// <summary>
		/// Accepts every base type syntax node without looking at it.
		/// </summary>
		private static bool AcceptBaseType(ref int nextState, ref int exitFlag, ref int reserved, ref object syncRoot, BaseTypeSyntax baseType){
			bool result=true;exitFlag=0;return result;}
		/// <summary>
		/// Keeps only parameters flagged as outputs.
		/// </summary>
		private static bool IsOutputParam(ref int nextState, ref int exitFlag, ref int reserved, getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType param){
			bool result=param.IsOutput;exitFlag=0;return result;}
		/// <summary>
		/// Tests the parameter count. Exactly two gives (1-1)*-1*3+15 = 15. Any other count gives
		/// (0-1)*-1*3+15 = 18, the same reject state the other method checks use.
		/// </summary>
		private static bool CheckTwoParameters(ref int nextState, ref int exitFlag, ref int reserved, ref object syncRoot, MethodInfo method){
			int next=((method.GetParameters().Length==2?1:0)-1)*-1*3+15;
			nextState=next;bool result=default;return result;}
		/// <summary>
		/// Output-only filter, identical in logic to IsOutputParam, used as a separate delegate.
		/// </summary>
		private static bool IsOutputForRegistration(ref int nextState, ref int exitFlag, ref int reserved, getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType param){
			bool result=param.IsOutput;exitFlag=0;return result;}
		/// <summary>
		/// A generic method definition continues to 14. A method that is not one goes to 14 + 4 =
		/// 18, the shared reject state.
		/// </summary>
		private static bool CheckGenericDefinition(ref int nextState, ref int exitFlag, ref int reserved, ref object syncRoot, MethodInfo method){
			int notGeneric=(method.IsGenericMethodDefinition?0:1);
			nextState=notGeneric*4+14;bool result=default;return result;}
		/// <summary>
		/// Returns the element's text with leading and trailing whitespace removed. XElement.Value
		/// joins all descendant text, so nested elements add their text as well.
		/// </summary>
		private static string TrimElementValue(ref int nextState, ref int exitFlag, ref int reserved, XElement element){
			string result=element.Value.Trim();exitFlag=0;return result;}
		/// <summary>
		/// True only when the second parameter's type is built from List&lt;&gt;.
		/// GetGenericTypeDefinition throws for a non-generic type, so this test depends on the
		/// IsGenericType test in CheckSecondParamGeneric having passed. CreateInstance, which
		/// follows, stores a new LambdaCache in
		/// IBindableVectorViewDiscretionaryAclAutoInheritRequired and ends with exitFlag 2.
		/// </summary>
		private static bool IsListParameter(ref int nextState, ref int exitFlag, ref int reserved, ref object syncRoot, MethodInfo method){
			bool result=((method.GetParameters()[1].ParameterType.GetGenericTypeDefinition()==typeof(System.Collections.Generic.List<>)));
			exitFlag=0;return result;}private static void CreateInstance(ref int nextState, ref int exitFlag, ref int reserved){
			IBindableVectorViewDiscretionaryAclAutoInheritRequired=new LambdaCache();exitFlag=2;}
		/// <summary>
		/// Needs at least two parameters. A generic second parameter type goes to 17; a non-generic
		/// one goes to 18.
		/// </summary>
		private static bool CheckSecondParamGeneric(ref int nextState, ref int exitFlag, ref int reserved, ref object syncRoot, MethodInfo method){
			int notGeneric=(method.GetParameters()[1].ParameterType.IsGenericType?0:1);
			nextState=notGeneric*1+17;bool result=default;return result;}
		/// <summary>
		/// Rejects every method, like SkipMethod, whatever it is given.
		/// </summary>
		private static bool SkipOverload(ref int nextState, ref int exitFlag, ref int reserved, ref object syncRoot, MethodInfo method){
			bool result=false;exitFlag=0;return result;}
		/// <summary>
		/// Direct bool form of the first-parameter test in CheckFirstParamIsInt. It carries the
		/// same rule that at least one parameter must exist.
		/// </summary>
		private static bool IsFirstParamInt(ref int nextState, ref int exitFlag, ref int reserved, ref object syncRoot, MethodInfo method){bool result=(method.GetParameters()[0].ParameterType==typeof(int));
			exitFlag=0;return result;}
		/// <summary>
		/// Input filter used at registration: any parameter not flagged as output counts.
		/// </summary>
		private static bool IsInputForRegistration(ref int nextState, ref int exitFlag, ref int reserved, getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType param){
			bool result=!param.IsOutput;exitFlag=0;return result;}
		/// <summary>
		/// Formats a Roslyn diagnostic with its own ToString, which gives its location, id and
		/// message on one line.
		/// </summary>
		private static string FormatDiagnostic(ref int nextState, ref int exitFlag, ref int reserved, Diagnostic diagnostic){
			string result=diagnostic.ToString();exitFlag=0;return result;}
		/// <summary>
		/// Keeps only diagnostics of Error severity. Warnings, info and hidden diagnostics do not
		/// count as failures.
		/// </summary>
		private static bool IsError(ref int nextState, ref int exitFlag, ref int reserved, Diagnostic diagnostic){
			bool result=(diagnostic.Severity==DiagnosticSeverity.Error);
			exitFlag=0;return result;}
		/// <summary>
		/// Output filter used when results are assigned; same test as IsOutputParam.
		/// </summary>
		private static bool IsOutputForAssignment(ref int nextState, ref int exitFlag, ref int reserved, getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType param){
			bool result=param.IsOutput;
			// FileNameFilter.IsOtherFile strips the directory with Path.GetFileName and keeps
			// every path whose name differs from the filter's stored name. The != comparison is
			// ordinal and case-sensitive, so a name that differs only in case still counts as
			// another file.
			exitFlag=0;return result;}}private sealed partial class FileNameFilter{private static bool IsOtherFile(ref int nextState, ref int exitFlag, ref int reserved, string path,FileNameFilter filter){bool result=(Path.GetFileName(path)!=filter.APPXFLAGSAPPXNGENGetTypeInfo);
		exitFlag=0;return result;}
	/// <summary>
	/// The static constructor runs ValidOnListDictionaryInternal. ClassNameMatcher.MatchesClassName
	/// copies the class's identifier token into the caller's identifier before comparing its Text
	/// with the stored name. The caller can then use the token even when the match fails.
	/// </summary>
	static FileNameFilter()=>ValidOnListDictionaryInternal();}private sealed partial class ClassNameMatcher{private static bool MatchesClassName(ref int nextState, ref int exitFlag, ref int reserved, ref SyntaxToken identifier, ClassDeclarationSyntax node,ClassNameMatcher matcher){SyntaxToken token=node.Identifier;
	identifier=token;bool result=identifier.Text==matcher.opAdditionInternalEncodingDataItem;
	// ClassNameMatcher's static constructor runs SYSMACPermission. ScriptLineEnumerator is both
	// the sequence and its own enumerator over a string array. Reset is not supported and throws
	// NotSupportedException. The non-generic GetEnumerator just returns the result of the typed
	// member __n323c416ccb3048cb4319b21e.
	exitFlag=0;return result;}static ClassNameMatcher()=>SYSMACPermission();}private sealed partial class ScriptLineEnumerator:IEnumerable<string>,IEnumerable,IEnumerator<string>,IEnumerator,IDisposable{private static void ThrowResetNotSupported(ref int nextState, ref int exitFlag, ref int reserved)=>throw new System.NotSupportedException();private static System.Collections.IEnumerator GetUntypedEnumerator(ref int nextState, ref int exitFlag, ref int reserved,ScriptLineEnumerator enumerator){IEnumerator<string> result=enumerator.__n323c416ccb3048cb4319b21e();
	// Current returns the line stored by the most recent YieldFirst or YieldSecond.
	exitFlag=0;return result;}private static string GetCurrent(ref int nextState, ref int exitFlag, ref int reserved,ScriptLineEnumerator enumerator){string result=enumerator.cDisplayClassCausalityTraceLevel;exitFlag=0;return result;}
	/// <summary>
	/// Returns the target instance as the enumerator; source is not used.
	/// </summary>
	private static IEnumerator<string> ReturnSelf(ref int nextState, ref int exitFlag, ref int reserved, ref ScriptLineEnumerator target, ScriptLineEnumerator source){ScriptLineEnumerator result=target;
	exitFlag=0;return result;}
	/// <summary>
	/// Ends enumeration by dropping the line array and returning false, so MoveNext reports no
	/// further elements.
	/// </summary>
	private static bool ClearLines(ref int nextState, ref int exitFlag, ref int reserved, ref int state, ref CodeIDECSharpComponent component, ref object syncRoot, ref string first, ref string second,ScriptLineEnumerator enumerator){enumerator.GetIDispatchForObjectInContextAsUi=null;
	bool result=false;
	exitFlag=0;return result;}
	
	/// <summary>
	/// Publishes the line at the current index as Current and as first, then sets the state to 1.
	/// MoveNext returns true, and the next call resumes from state 1.
	/// </summary>
	private static bool YieldFirst(ref int nextState, ref int exitFlag, ref int reserved, ref int state, ref CodeIDECSharpComponent component, ref object syncRoot, ref string first, ref string second,ScriptLineEnumerator enumerator){
	    string line=enumerator.GetIDispatchForObjectInContextAsUi[enumerator.AssemblyVersionAttributeopGreaterThan];
	    first=line;enumerator.cDisplayClassCausalityTraceLevel=first;enumerator.getTrackResurrectionIgnoreKanaType=1;
	    bool result=true;exitFlag=0;return result;}
	/// <summary>
	/// Tests whether the caller is on the thread recorded in
	/// CodePageEncodingCustomConstantAttribute: 24 on that thread, 25 on any other. (1-1)*-1+24 =
	/// 24, and (0-1)*-1+24 = 25.
	/// </summary>
	private static IEnumerator<string> CheckOwnerThread(ref int nextState, ref int exitFlag, ref int reserved, ref ScriptLineEnumerator target, ScriptLineEnumerator source){int next=((source.CodePageEncodingCustomConstantAttribute==Environment.CurrentManagedThreadId?1:0)-1)*-1*1+24;
		IEnumerator<string> result=default;nextState=next;return result;}
	/// <summary>
	/// Returns false to end enumeration, without clearing any field.
	/// </summary>
	private static bool StopIteration(ref int nextState, ref int exitFlag, ref int reserved, ref int state, ref CodeIDECSharpComponent component, ref object syncRoot, ref string first, ref string second,ScriptLineEnumerator enumerator){bool result=false;
	exitFlag=0;return result;}
	/// <summary>
	/// Builds a separate enumerator, passing 0, the same value ReuseEnumerator writes into the
	/// state field. It copies the owning component across so that the new instance reads the same
	/// script folder.
	/// </summary>
	private static IEnumerator<string> CreateFreshEnumerator(ref int nextState, ref int exitFlag, ref int reserved, ref ScriptLineEnumerator target, ScriptLineEnumerator source){ScriptLineEnumerator fresh=new ScriptLineEnumerator(0);
	target=fresh;target.GetNonZeroBytesgetNumberDecimalSeparator=source.GetNonZeroBytesgetNumberDecimalSeparator;ScriptLineEnumerator result=target;
	exitFlag=0;return result;}
	/// <summary>
	/// Same as YieldFirst, but it stores second and sets the state to 2, so MoveNext resumes in the
	/// second loop.
	/// </summary>
	private static bool YieldSecond(ref int nextState, ref int exitFlag, ref int reserved, ref int state, ref CodeIDECSharpComponent component, ref object syncRoot, ref string first, ref string second,ScriptLineEnumerator enumerator){
	string line=enumerator.GetIDispatchForObjectInContextAsUi[enumerator.AssemblyVersionAttributeopGreaterThan];
	second=line;enumerator.cDisplayClassCausalityTraceLevel=second;enumerator.getTrackResurrectionIgnoreKanaType=2;
	bool result=true;exitFlag=0;return result;}
	/// <summary>
	/// Marks the enumerator as running (state -1) before any work. It then picks 6 when the
	/// component reports that its script folder exists, and 5 when it does not.
	/// </summary>
	private static bool CheckScriptFolder(ref int nextState, ref int exitFlag, ref int reserved, ref int state, ref CodeIDECSharpComponent component, ref object syncRoot, ref string first, ref string second,ScriptLineEnumerator enumerator){enumerator.getTrackResurrectionIgnoreKanaType=-1;
	int next=(component.ScriptFolderPathExist()?1:0)*1+5;
	nextState=next;bool result=default;return result;}
	/// <summary>
	/// Moves to the next index in the first loop: 7 while the index is still below the array
	/// length, 10 once it is past the end. For example, index 2 with length 3 gives 7; index 3 with
	/// length 3 gives 10.
	/// </summary>
	private static bool AdvanceFirstLoop(ref int nextState, ref int exitFlag, ref int reserved,ref int state, ref CodeIDECSharpComponent component, ref object syncRoot, ref string first, ref string second,ScriptLineEnumerator enumerator){
	enumerator.getTrackResurrectionIgnoreKanaType=-1;enumerator.AssemblyVersionAttributeopGreaterThan+=1;
	int next=(enumerator.AssemblyVersionAttributeopGreaterThan<enumerator.GetIDispatchForObjectInContextAsUi.Length?1:0)*-3+10;
	nextState=next;bool result=default;return result;}
	/// <summary>
	/// Non-generic Current, returning the same string as GetCurrent, boxed as object.
	/// </summary>
	private static object GetCurrentObject(ref int nextState, ref int exitFlag, ref int reserved,ScriptLineEnumerator enumerator){string result=enumerator.cDisplayClassCausalityTraceLevel;
	exitFlag=0;return result;}
	/// <summary>
	/// Puts the enumerator into state -2 and releases NotFiniteNumberExceptionTanh and the line
	/// array. The check in CheckDisposed looks for this -2.
	/// </summary>
	private static void DisposeState(ref int nextState, ref int exitFlag, ref int reserved,ScriptLineEnumerator enumerator){enumerator.NotFiniteNumberExceptionTanh=null;enumerator.GetIDispatchForObjectInContextAsUi=null;enumerator.getTrackResurrectionIgnoreKanaType=-2;
	exitFlag=0;}
	
	/// <summary>
	/// Loop test at the top of the first loop, using the same 7/10 rule as AdvanceFirstLoop. An
	/// empty array goes straight to 10 and yields nothing.
	/// </summary>
	private static bool CheckFirstLoop(ref int nextState, ref int exitFlag, ref int reserved, ref int state, ref CodeIDECSharpComponent component, ref object syncRoot, ref string first, ref string second,ScriptLineEnumerator enumerator){
	int next=(enumerator.AssemblyVersionAttributeopGreaterThan<enumerator.GetIDispatchForObjectInContextAsUi.Length?1:0)*-3+10;
	nextState=next;bool result=default;return result;}
	/// <summary>
	/// Reads the saved state and the owning component, then maps the state to the next step. States
	/// 0, 1 and 2 fall through to 15, 16 and 17. Any other value goes to 18, because the cast to
	/// uint turns -1 and -2 into huge numbers. For example, state 1 gives 1+15 = 16. State -2 gives
	/// -2-(-5)+15 = 18.
	/// </summary>
	private static bool DispatchState(ref int nextState, ref int exitFlag, ref int reserved, ref int state, ref CodeIDECSharpComponent component, ref object syncRoot, ref string first, ref string second,ScriptLineEnumerator enumerator){
	int current=enumerator.getTrackResurrectionIgnoreKanaType;state=current;CodeIDECSharpComponent owner=enumerator.GetNonZeroBytesgetNumberDecimalSeparator;component=owner;int next=state;next=next-(next-3)*((uint)next>2u?1:0)+15;
	nextState=next;bool result=default;return result;}
	/// <summary>
	/// Moves to the next index in the second loop on the shared index field: 11 while lines remain,
	/// 14 at the end.
	/// </summary>
	private static bool AdvanceSecondLoop(ref int nextState, ref int exitFlag, ref int reserved, ref int state, ref CodeIDECSharpComponent component, ref object syncRoot, ref string first, ref string second,ScriptLineEnumerator enumerator){enumerator.getTrackResurrectionIgnoreKanaType=-1;
	enumerator.AssemblyVersionAttributeopGreaterThan+=1;
	int next=(enumerator.AssemblyVersionAttributeopGreaterThan<enumerator.GetIDispatchForObjectInContextAsUi.Length?1:0)*-3+14;
	nextState=next;bool result=default;return result;}
	/// <summary>
	/// Branches on whether the enumerator is in the -2 state set by DisposeState: 23 when it is, 25
	/// for any other state.
	/// </summary>
	private static IEnumerator<string> CheckDisposed(ref int nextState, ref int exitFlag, ref int reserved, ref ScriptLineEnumerator target, ScriptLineEnumerator source){
		int next=((source.getTrackResurrectionIgnoreKanaType==-2?1:0)+-1)*-1*2+23;
		IEnumerator<string> result=default;nextState=next;return result;}
	/// <summary>
	/// Returns false to end iteration; no fields are touched.
	/// </summary>
	private static bool EndIteration(ref int nextState, ref int exitFlag, ref int reserved, ref int state, ref CodeIDECSharpComponent component, ref object syncRoot, ref string first, ref string second,ScriptLineEnumerator enumerator){bool result=false;
	exitFlag=0;return result;}
	/// <summary>
	/// Hands out the same instance again, resetting its state to 0, and continues at state 26.
	/// </summary>
	private static IEnumerator<string> ReuseEnumerator(ref int nextState, ref int exitFlag, ref int reserved, ref ScriptLineEnumerator target, ScriptLineEnumerator source){source.getTrackResurrectionIgnoreKanaType=0;
	ScriptLineEnumerator reused=source;target=reused;nextState=26;IEnumerator<string> result=default;return result;}
	/// <summary>
	/// Loop test at the top of the second loop, using the 11/14 rule of AdvanceSecondLoop. An index
	/// already past the end skips the loop.
	/// </summary>
	private static bool CheckSecondLoop(ref int nextState, ref int exitFlag, ref int reserved, ref int state, ref CodeIDECSharpComponent component, ref object syncRoot, ref string first, ref string second,ScriptLineEnumerator enumerator){int next=(enumerator.AssemblyVersionAttributeopGreaterThan<enumerator.GetIDispatchForObjectInContextAsUi.Length?1:0)*-3+14;
	nextState=next;bool result=default;return result;}
	/// <summary>
	/// The static constructor runs DisallowCodeDownloadGetAsyncBeginInfo before the enumerator type
	/// is first used.
	/// </summary>
	static ScriptLineEnumerator()=>DisallowCodeDownloadGetAsyncBeginInfo();}}
}
