using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
	public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		// Security: the component steps below (and its static constructor: the one is in
		// src/CodeIDECSharpComponent.StaticConstructor.cs) name members that no file declares; they are not built.
#if COMPONENT_STEPS_LEFT_OUT
		static CodeIDECSharpComponent() => DeleteValuesetPermissionSet();		private static void TypeKindGetGuidArray(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string scriptCode, ref System.Exception caughtError, ref System.Object scratch, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> declaredParams, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> scriptParams, ref System.String paramText, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator paramEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParam, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType previousParam, ref System.String typeName, ref System.Int32 paramCount, ref System.String attributeText, ref System.String nameText, ref System.String typeText, ref System.String descriptionText, ref System.String accessText, ref System.String label, ref System.Int32 paramIndex, ref GH_ParamAccess access, ref System.String outputLabel, ref System.Int32 outputIndex, ref System.String lineText, ref System.Int32 lineIndex, ref List<System.String> lines, ref List<System.String> usingLines, ref System.String[] lineParts, ref System.Int32 partIndex, ref System.String partText, ref System.String usingText, ref System.String bodyText, ref System.String headerText, ref ValueTuple<System.Int32, System.Int32> span, ref System.String prefix, ref System.String suffix, ref XDocument projectDocument, ref IEnumerator<System.String> referenceEnumerator, ref System.String referencePath, ref System.String referenceName, ref IEnumerator<ValueTuple<System.String, System.String>> packageEnumerator, ref ValueTuple<System.String, System.String> package, ref System.String packagePath, ref System.Exception loadError, ref ScriptOptions options, ref Script<System.Object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref System.String errorText, ref ScriptState<System.Object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
		{
			// Appends the current script parameter's type and name to the label, with fixed
			// separator characters, so each declared parameter adds one entry to the label text.
			label = $"{label}{scriptParams[paramIndex].Type}{(char)(149 ^ 181)}{scriptParams[paramIndex].Name}{(char)(43 ^ 16)}{(char)(161 ^ 171)}";
			state = 324;
		}		private static void SponsorStateGetResourceStringUserData(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string scriptCode, ref System.Exception caughtError, ref System.Object scratch, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> declaredParams, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> scriptParams, ref System.String paramText, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator paramEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParam, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType previousParam, ref System.String typeName, ref System.Int32 paramCount, ref System.String attributeText, ref System.String nameText, ref System.String typeText, ref System.String descriptionText, ref System.String accessText, ref System.String label, ref System.Int32 paramIndex, ref GH_ParamAccess access, ref System.String outputLabel, ref System.Int32 outputIndex, ref System.String lineText, ref System.Int32 lineIndex, ref List<System.String> lines, ref List<System.String> usingLines, ref System.String[] lineParts, ref System.Int32 partIndex, ref System.String partText, ref System.String usingText, ref System.String bodyText, ref System.String headerText, ref ValueTuple<System.Int32, System.Int32> span, ref System.String prefix, ref System.String suffix, ref XDocument projectDocument, ref IEnumerator<System.String> referenceEnumerator, ref System.String referencePath, ref System.String referenceName, ref IEnumerator<ValueTuple<System.String, System.String>> packageEnumerator, ref ValueTuple<System.String, System.String> package, ref System.String packagePath, ref System.Exception loadError, ref ScriptOptions options, ref Script<System.Object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref System.String errorText, ref ScriptState<System.Object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
		{
			// Advancing the parameter enumerator picks the next step: 295 while items remain, 297
			// once the list is exhausted.
			state = 297 - (paramEnumerator.MoveNext() ? 1 : 0) * 2;
			}		private static List<string> UseAttributeOrdinalRandomizedComparer(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref List<string> result, ref System.Object scratch, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string name, ref string path, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadError, string scriptPath, CodeIDECSharpComponent component)
		{
			pathEntry = pathEnumerator.Current;
			// A referenced path is only used if the file is on disk: an existing file goes to step
			// 80 and a missing one to step 82. A missing reference is skipped here rather than
			// thrown.
			state = 80 + (File.Exists(pathEntry.Value) ? 0 : 1) * 2;
			return null;
			}		private static void getIsMethodDefIsStatic(ref int state, ref int exitKind, ref int resumeState, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> declaredParams, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputParams, ref System.Int32 inputIndex, ref System.Int32 inputCount, ref Type inputType, ref IGH_Param inputParam, ref System.Object scratch, ref IGH_Param existingParam, ref System.Int32 outputIndex, ref System.Int32 declaredIndex, ref Type outputType, ref IGH_Param newParam, ref IGH_Param oldParam, CodeIDECSharpComponent component)
		{
			// Replaces an output whose type no longer matches. The old parameter is unregistered
			// first so the new one can be registered at the same index, which keeps the output
			// order unchanged for downstream wiring.
			component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true);
			((IGH_InstanceDescription)(newParam = (IGH_Param)System.Activator.CreateInstance(outputType))).Name = ((IGH_InstanceDescription)newParam).NickName = component.AsyncTaskCachesetOffsetHigh[declaredIndex].Name;
			((IGH_InstanceDescription)newParam).Description = component.AsyncTaskCachesetOffsetHigh[declaredIndex].Description ?? string.Empty;
			newParam.Access = component.AsyncTaskCachesetOffsetHigh[declaredIndex].Access;
			// Registered at outputIndex, not appended, so the positions of the other outputs stay
			// as they were.
			component.Params.RegisterOutputParam(newParam, outputIndex);
			state = 191;
		}		private static void AdjustSessionIdgetAssertion(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string scriptCode, ref System.Exception caughtError, ref System.Object scratch, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> declaredParams, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> scriptParams, ref string paramText, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator paramEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParam, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType previousParam, ref string typeName, ref int paramCount, ref string attributeText, ref string nameText, ref string typeText, ref string descriptionText, ref string accessText, ref string label, ref int paramIndex, ref GH_ParamAccess access, ref string outputLabel, ref int outputIndex, ref string lineText, ref System.Int32 lineIndex, ref List<string> lines, ref List<string> usingLines, ref string[] lineParts, ref System.Int32 partIndex, ref string partText, ref string usingText, ref string bodyText, ref string headerText, ref ValueTuple<int, int> span, ref string prefix, ref string suffix, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadError, ref ScriptOptions options, ref Script<System.Object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<System.Object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
		{
			// The parameter enumerator is disposed on this exit path so it is released before
			// control leaves the loop.
			paramEnumerator.Dispose();
			exitKind = 3;
			}		private static bool SecurityExceptionPreserveEventListnerObjectIdentity(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text, ref string name, ref string path, ref bool flag, ref string value, ref System.Object scratch, CodeIDECSharpComponent component, string input)
		{
			bool result = false;
			exitKind = 0;
			return result;
		}		private static void ActivationContextgetLargestWindowHeight(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string scriptCode, ref System.Exception caughtError, ref System.Object scratch, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> declaredParams, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> scriptParams, ref string paramText, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator paramEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParam, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType previousParam, ref string typeName, ref int paramCount, ref string attributeText, ref string nameText, ref string typeText, ref string descriptionText, ref string accessText, ref string label, ref int paramIndex, ref GH_ParamAccess access, ref string outputLabel, ref int outputIndex, ref string lineText, ref int lineIndex, ref List<string> lines, ref List<string> usingLines, ref string[] lineParts, ref int partIndex, ref string partText, ref string usingText, ref string bodyText, ref string headerText, ref ValueTuple<int, int> span, ref string prefix, ref string suffix, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadError, ref ScriptOptions options, ref Script<System.Object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<System.Object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
		{
			// The parameters are parsed before the script file is read, so the parameter list is
			// up to date for the code that follows at resume step 283.
			component.AsyncTaskCachesetOffsetHigh = component.ParseScriptParams();
			scriptCode = component.DisablePrivateReflectionAttributegetUseUserOverride(component.GetScriptFilePath());
			exitKind = 4;
			resumeState = 283;
		}		private static void MetadataSectionManifestFlagsautoFlush(ref int state, ref int exitKind, ref int resumeState, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> declaredParams, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputParams, ref System.Int32 inputIndex, ref System.Int32 inputCount, ref Type inputType, ref IGH_Param inputParam, ref System.Object scratch, ref IGH_Param existingParam, ref System.Int32 outputIndex, ref System.Int32 declaredIndex, ref Type outputType, ref IGH_Param newParam, ref IGH_Param oldParam, CodeIDECSharpComponent component)
		{
			// An existing output parameter is kept only if its runtime type exactly matches the
			// declared type. A match goes to step 189; any other type, including a subclass, goes
			// to step 188 to be replaced.
			state = 188 + ((component.Params.Output[outputIndex].GetType() == outputType) ? 1 : 0) * 1;
			}		private static bool getSecurityEnabledAssemblyLoadEventHandler(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text, ref object scratch, ref HashSet<string> names, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize tokenizer, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref bool found, CodeIDECSharpComponent component)
		{
			state = 410;
			return false;
		}		private static string GenericReadDelegateEntry(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid closure, ref System.Object scratch, ref System.String text, ref HashSet<System.String> seen, ref List<System.String> files, ref List<System.String>.Enumerator fileEnumerator, ref List<System.String> fileLines, ref List<System.String> usings, ref System.String[] parts, ref System.Int32 index, ref System.String line, ref System.String trimmed, ref List<System.String>.Enumerator usingEnumerator, ref System.String usingLine, ref List<System.String> collected, ref List<System.String> ordered, ref System.String header, ref System.String body, ref System.String result, ref List<System.String> output, string path)
		{
			exitKind = 5;
			resumeState = 277;
			return null;
			}		private static bool StaticIndexRangePartitionForIListBindToField(ref int state, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.Object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref System.Boolean found, ref System.Boolean isMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol symbol, ref INamedTypeSymbol symbolBase, ref bool matches, ref Exception error, ref string errorText, string code)
		{
			exitKind = 4;
			resumeState = 135;
			return false;
		}
#endif
		[Serializable]
		private sealed partial class setExceptionMessageEnumerateFileSystemInfos		{			private static bool UnicodeDataHeaderIUnionSemanticCodeGroup(ref int state, ref int exitKind, ref int resumeState, Microsoft.CodeAnalysis.Diagnostic diagnostic)
			{
				// Only error-level diagnostics count. Warnings and info messages do not fail the
				// compile.
				bool result = diagnostic.Severity == DiagnosticSeverity.Error;
				exitKind = 0;
				return result;
			}			private static string ArraySegmentEnumeratorToDateTime(ref int state, ref int exitKind, ref int resumeState, XElement element)
			{
				// The element text is trimmed, so surrounding whitespace or line breaks in the
				// project XML do not end up in names or paths.
				string result = element.Value.Trim();
				exitKind = 0;
				return result;
			}			private static bool AlgorithmIDgetProgId(ref int state, ref int exitKind, ref int resumeState, ref object scratch, MethodInfo method)
			{
				// An int first parameter goes to step 18 and any other type to step 20. This index
				// needs at least one parameter, so the parameter count has to be checked first.
				state = 18 + ((method.GetParameters()[0].ParameterType == typeof(System.Int32)) ? 0 : 1) * 2;
				return false;
				}			private static bool getStructuralComparerBuiltInPermissionIndex(ref int state, ref int exitKind, ref int resumeState, ParamInfo param)
			{
				bool result = param.IsOutput;
				exitKind = 0;
				return result;
			}			private static bool RuntimeFieldHandlegetRegisteredHandlers(ref int state, ref int exitKind, ref int resumeState, ParamInfo param)
			{
				bool result = !param.IsOutput;
				exitKind = 0;
				return result;
			}			private static bool VARFLAGFDISPLAYBINDReadToEndAsyncd(ref int state, ref int exitKind, ref int resumeState, ref object scratch, MethodInfo method)
			{
				// A generic second parameter type goes to step 19 and a non-generic one to step
				// 20.
				state = 19 + ((method.GetParameters()[1].ParameterType.IsGenericType) ? 0 : 1) * 1;
				return false;
				}			private static bool LocalDataStoreSlotGetMethods(ref int state, ref int exitKind, ref int resumeState, ParamInfo param)
			{
				bool result = param.IsOutput;
				exitKind = 0;
				return result;
			}
			private static void ResolveNamespacegetWebName(
			ref int state, ref int exitKind, ref int resumeState)
		{
			// A single shared instance is created and stored in a static field, so the lambdas
			// that use it do not allocate a new closure each time.
			CodeIDECSharpComponent.setExceptionMessageEnumerateFileSystemInfos.SystemAclAutoInheritedCompany =
			new CodeIDECSharpComponent.setExceptionMessageEnumerateFileSystemInfos();
			exitKind = 1;
		}
					private static bool InProcessHandlerStrongNameSignatureVerification(ref int state, ref int exitKind, ref int resumeState, ParamInfo param)
			{
				bool result = param.IsOutput;
				exitKind = 0;
				return result;
			}			private static bool InternalMessageWrappersetTwoDigitYearMax(ref int state, ref int exitKind, ref int resumeState, ref object scratch, MethodInfo method)
			{
				// A generic method definition goes to step 16 and any other method to step 20.
				state = 16 + ((method.IsGenericMethodDefinition) ? 0 : 1) * 4;
				return false;
				}			private static bool getPropertyTokengetArguments(ref int state, ref int exitKind, ref int resumeState, ParamInfo param)
			{
				bool result = !param.IsOutput;
				exitKind = 0;
				return result;
			}			private static bool ControlDomainPolicyGenericWrite(ref int state, ref int exitKind, ref int resumeState, ref SyntaxToken identifier, ref object scratch, MethodDeclarationSyntax method)
			{
				bool result;
				identifier = method.Identifier;
				// The method name is compared to a fixed name built from character codes. The
				// comparison uses ordinal string equality, so case matters.
				result = identifier.Text == $"{(char)(254 ^ 172)}{(char)(213 ^ 160)}{(char)(75 ^ 37)}";
				exitKind = 0;
				return result;
			}			private static string TypesAlwaysTokenHasRestrictions(ref int state, ref int exitKind, ref int resumeState, Microsoft.CodeAnalysis.Diagnostic diagnostic)
			{
				string result = diagnostic.ToString();
				exitKind = 0;
				return result;
			}			private static bool CreateNodeSafeArrayRankMismatchException(ref int state, ref int exitKind, ref int resumeState, ref object scratch, MethodInfo method)
			{
				bool result = false;
				exitKind = 0;
				return result;
			}			private static bool NOTIFCONVERTWARNINGbuffer(ref int state, ref int exitKind, ref int resumeState, ref object scratch, MethodInfo method)
			{
				// Exactly two parameters go to step 17, and any other count goes to step 20. For
				// example, with a length of 2 the term is (1-1)*-1*3 = 0, giving 17. With a length
				// of 3 it is (0-1)*-1*3 = 3, giving 20.
				state = 17 + ((method.GetParameters().Length == 2 ? 1 : 0) - 1) * -1 * 3;
				return false;
				}			private static bool BuildNumbergetFeedbackSize(ref int state, ref int exitKind, ref int resumeState, ref object scratch, BaseTypeSyntax baseType)
			{
				bool result = true;
				exitKind = 0;
				return result;
			}			private static bool CurrentSystemTimeZonegetForegroundColor(ref int state, ref int exitKind, ref int resumeState, ref object scratch, MethodInfo method)
			{
				// The first parameter must be exactly int; a long or a nullable int does not
				// match.
				bool result = method.GetParameters()[0].ParameterType == typeof(int);
				exitKind = 0;
				return result;
			}			private static bool getInstalledUICultureINVOCATIONFLAGSSPECIALFIELD(ref int state, ref int exitKind, ref int resumeState, ParamInfo param)
			{
				bool result = param.IsOutput;
				exitKind = 0;
				return result;
			}			private static bool SelfAffectingThreadingLifetimeServices(ref int state, ref int exitKind, ref int resumeState, ParamInfo param)
			{
				bool result = !param.IsOutput;
				exitKind = 0;
				return result;
			}			private static bool GetMethodsValueTypeFixupInfo(ref int state, ref int exitKind, ref int resumeState, ref object scratch, MethodInfo method)
			{
				bool result = false;
				exitKind = 0;
				return result;
			}			private static bool getIsEventgetCompareInfo(ref int state, ref int exitKind, ref int resumeState, ref object scratch, MethodInfo method)
			{
				// GetGenericTypeDefinition throws for a non-generic type, so this test is only
				// valid once the second parameter is known to be generic. It matches List<T> for
				// any T.
				bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
				exitKind = 0;
				return result;
			}		}
		private sealed partial class getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid		{			private static bool ArchitecturegetYear(ref int state, ref int exitKind, ref int resumeState, string path, CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid closure)
			{
				// Keeps every path except the one whose file name equals the stored name. Only the
				// file name is compared, so a file with that name in any folder is excluded.
				bool result = Path.GetFileName(path) != closure.getNumberLockTypeAttributes;
				exitKind = 0;
				return result;
			}
			static getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid() => ReflectionOnlygetIsNested();
		}
		private sealed partial class CALLCONVManifestResource		{
			static CALLCONVManifestResource() => ErrorWrapperConcurrentStackFastPopFailed();
			
			private static bool GetCachedSoapAttributeIsAsync(ref int state, ref int exitKind, ref int resumeState, ref SyntaxToken identifier, ClassDeclarationSyntax node, CodeIDECSharpComponent.CALLCONVManifestResource closure)
			{
				bool result;
				identifier = node.Identifier;
				// A class matches only if its identifier text equals the stored name exactly,
				// compared case-sensitively.
				result = identifier.Text == closure.TraceFormatgetAlgorithmId;
				exitKind = 0;
				return result;
			}		}
		private sealed partial class TemplatesRuntimeHelpers : IEnumerable<string>, IEnumerable, IEnumerator<string>, IDisposable, IEnumerator		{
			private static bool IsFamilylastResourceSet(ref int state, ref int exitKind, ref int resumeState, ref int current, ref CodeIDECSharpComponent owner, ref object scratch, ref string file, ref string entry, CodeIDECSharpComponent.TemplatesRuntimeHelpers iterator)
			{
				bool result = true;
				// Same pattern as the step above but sets state 2, which marks a different resume
				// point within the same loop.
				entry = iterator.AllowTrailingWhiteSTOREASSEMBLYFILESTATUSFLAGS[iterator.getGlobalAssemblyCacheGetAllDateTimePatterns];
				iterator.AutoResetEventFile = entry;
				iterator.HostResolvePolicyISymbolVariable = 2;
				exitKind = 0;
				return result;
			}			private static bool TryParseISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICS(ref int state, ref int exitKind, ref int resumeState, ref int current, ref CodeIDECSharpComponent owner, ref object scratch, ref string file, ref string entry, CodeIDECSharpComponent.TemplatesRuntimeHelpers iterator)
			{
				bool result = false;
				exitKind = 0;
				return result;
			}			private static void SignatureDescriptionSeparator(ref int state, ref int exitKind, ref int resumeState)
			{
				// Reset is not supported. A caller has to call GetEnumerator again to enumerate
				// from the start.
				throw new NotSupportedException();
				}			private static bool SecondsTransform(ref int state, ref int exitKind, ref int resumeState, ref int current, ref CodeIDECSharpComponent owner, ref object scratch, ref string file, ref string entry, CodeIDECSharpComponent.TemplatesRuntimeHelpers iterator)
			{
				current = iterator.HostResolvePolicyISymbolVariable;
				owner = iterator.RefusedSetsetNIname;
				bool result = false;
				// Chooses the step from the iterator state. States 0, 1 and 2 map to steps 15, 16
				// and 17. Any value above 2, and any negative value, maps to 18, because the cast
				// to uint turns a negative number into a very large one. For example, -1 gives -1
				// - (-4) + 15 = 18.
				state = current - (current - 3) * ((((uint)current) > 2u) ? 1 : 0) + 15;
				return result;
			}			private static IEnumerator<string> GetTokenIndexSetDeploymentMetadata(ref int state, ref int exitKind, ref int resumeState, ref CodeIDECSharpComponent.TemplatesRuntimeHelpers result, CodeIDECSharpComponent.TemplatesRuntimeHelpers iterator)
			{
				exitKind = 0;
				return result;
				}			private static IEnumerator<string> bucketMCPlusPlus(ref int state, ref int exitKind, ref int resumeState, ref CodeIDECSharpComponent.TemplatesRuntimeHelpers result, CodeIDECSharpComponent.TemplatesRuntimeHelpers iterator)
			{
				// The iterator object is reused only on the thread that created it, and only while
				// it has not yet started. Otherwise step 25 is taken and a separate enumerator is
				// used.
				state = 24 + ((iterator.MetadataSectionRequestedExecutionLevelUIAccessQueueEnumerator == Thread.CurrentThread.ManagedThreadId ? 1 : 0) - 1) * -1 * 1;
				return null;
				}			private static string getIsInvalidActivator(ref int state, ref int exitKind, ref int resumeState, TemplatesRuntimeHelpers iterator)
			{
				string result = iterator.AutoResetEventFile;
				exitKind = 0;
				return result;
			}			private static bool SerializationExceptionHostExecutionContextManager(ref int state, ref int exitKind, ref int resumeState, ref int current, ref CodeIDECSharpComponent owner, ref object scratch, ref string file, ref string entry, CodeIDECSharpComponent.TemplatesRuntimeHelpers iterator)
			{
				iterator.HostResolvePolicyISymbolVariable = -1;
				// Advances the file index before testing it. While the index is still inside the
				// array the step is 7, and past the end it is 10. For example, with a 3-item array
				// and index 2, the index becomes 3, which is not less than 3, so the step is 10.
				state = 10 + (((iterator.getGlobalAssemblyCacheGetAllDateTimePatterns = iterator.getGlobalAssemblyCacheGetAllDateTimePatterns + 1) < iterator.AllowTrailingWhiteSTOREASSEMBLYFILESTATUSFLAGS.Length) ? 1 : 0) * -3;
				return false;
				}			private static IEnumerator<string> IsWriterLockHeldGetUserString(ref int state, ref int exitKind, ref int resumeState, ref CodeIDECSharpComponent.TemplatesRuntimeHelpers result, CodeIDECSharpComponent.TemplatesRuntimeHelpers iterator)
			{
				// The instance moves from state -2 to 0 as it is returned, so a second
				// GetEnumerator call on it will not reuse it.
				iterator.HostResolvePolicyISymbolVariable = 0;
				result = iterator;
				state = 26;
				return null;
				}			private static void AccessAllowedAccountDomainAdminsSid(ref int state, ref int exitKind, ref int resumeState, TemplatesRuntimeHelpers iterator)
			{
				// Releases the folder path and the file array and returns to state -2, so a
				// disposed iterator yields nothing more.
				iterator.LdnullVisualizerObjectSourceTypeName = null;
				iterator.AllowTrailingWhiteSTOREASSEMBLYFILESTATUSFLAGS = null;
				iterator.HostResolvePolicyISymbolVariable = -2;
				exitKind = 0;
			}			private static bool MetadataCachePathValue(ref int state, ref int exitKind, ref int resumeState, ref int current, ref CodeIDECSharpComponent owner, ref object scratch, ref string file, ref string entry, CodeIDECSharpComponent.TemplatesRuntimeHelpers iterator)
			{
				bool result = true;
				// Exposes the current file and sets state 1, so the next MoveNext continues after
				// this item.
				iterator.AutoResetEventFile = (file = iterator.AllowTrailingWhiteSTOREASSEMBLYFILESTATUSFLAGS[iterator.getGlobalAssemblyCacheGetAllDateTimePatterns]);
				iterator.HostResolvePolicyISymbolVariable = 1;
				exitKind = 0;
				return result;
			}			private static IEnumerator<string> AssemblyAttributesGoHereCharSetNotSpec(ref int state, ref int exitKind, ref int resumeState, ref CodeIDECSharpComponent.TemplatesRuntimeHelpers result, CodeIDECSharpComponent.TemplatesRuntimeHelpers iterator)
			{
				// A state of -2 means the iterator was never started, so it can be handed out as
				// is (step 23). Any other state goes to step 25.
				state = 23 + ((iterator.HostResolvePolicyISymbolVariable == -2 ? 1 : 0) - 1) * -1 * 2;
				return null;
				}			private static object SkipVisibilityChecksgetOwnerThreadID(ref int state, ref int exitKind, ref int resumeState, TemplatesRuntimeHelpers iterator)
			{
				object result = iterator.AutoResetEventFile;
				exitKind = 0;
				return result;
			}			private static bool UseNetCoreTimerNoStringInterning(ref int state, ref int exitKind, ref int resumeState, ref int current, ref CodeIDECSharpComponent owner, ref object scratch, ref string file, ref string entry, CodeIDECSharpComponent.TemplatesRuntimeHelpers iterator)
			{
				// Drops the file array when the loop ends so the enumerator does not keep it
				// alive.
				iterator.AllowTrailingWhiteSTOREASSEMBLYFILESTATUSFLAGS = null;
				bool result = false;
				exitKind = 0;
				return result;
			}			private static bool ConnectorPunctuationHasCreationContext(ref int state, ref int exitKind, ref int resumeState, ref int current, ref CodeIDECSharpComponent owner, ref object scratch, ref string file, ref string entry, CodeIDECSharpComponent.TemplatesRuntimeHelpers iterator)
			{
				iterator.HostResolvePolicyISymbolVariable = -1;
				iterator.LdnullVisualizerObjectSourceTypeName = owner.GetScriptFolderPath();
				// A missing script folder goes to step 5 and an existing one to step 6. The -1
				// state marks the iterator as running while the folder is checked.
				state = 5 + ((Directory.Exists(iterator.LdnullVisualizerObjectSourceTypeName)) ? 1 : 0) * 1;
				return false;
				}		}	}
}
