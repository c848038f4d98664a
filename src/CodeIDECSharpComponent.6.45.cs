/*
 * Holds single steps of the component's longer routines as static methods: gathering parameter
 * lists, writing script outputs to data trees, checking script and project paths, walking
 * configuration entries and inspecting Roslyn syntax. Each step receives that routine's working
 * variables by reference, plus the component as thisPtr, does one small action and hands control
 * on through the integers it writes. Most steps put the index of the following step into num, and
 * branches compute that index from a 0/1 condition, so a true test usually yields the smaller
 * index. The rest write num2, and some also num3, instead of num. All state lives in the shared
 * ref arguments, so steps must run in their set order: a reset step zeroes a counter before a
 * check step compares it with a list count.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis; 
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;


namespace GhostWriter
{
	public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		
		/// <summary>
		/// Of the many variables passed by reference, only num2 is touched, set to 1; num is left
		/// as it came in, so whatever next-step index the caller held stays in place.
		/// </summary>
		private static void ManagedToNativeComInteropStubAttributeTransformMetadata(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref string text2, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator enumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text3, ref int num4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num6, ref string text11, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> valueTuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string text18, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string text19, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent thisPtr)
		{
			num2 = 1;
		}

		
		/// <summary>
		/// Appends text12 to list3 and moves on to step 343; this is the step that grows the string
		/// list shared through list3.
		/// </summary>
		private static void TRACEGUIDINFODisableComObjectEagerCleanup(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref string text2, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator enumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text3, ref int num4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num6, ref string text11, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> valueTuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string text18, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string text19, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent thisPtr)
		{
			// list3 must already exist here, or this throws NullReferenceException. The value is
			// added as is, so null strings and duplicates are kept.
			list3.Add(text12);
			num = 343;
		}

		
		/// <summary>
		/// Advances the enumerator over string pairs by one item and picks the next step from the
		/// outcome. The returned list is always the default null; the routine's real list travels
		/// through the list ref argument.
		/// </summary>
		private static List<string> ReflectionEmitCompletionNotification(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string key, ref string value, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string text, ref Exception ex2, string configKey, CodeIDECSharpComponent thisPtr)
		{
			// MoveNext returning true gives 1 * -5 + 110 = 105, which handles the current pair;
			// running out gives 0 * -5 + 110 = 110, which ends the walk.
			num = ((enumerator2.MoveNext() ? 1 : 0) * -5 + 110);
			return default(List<string>);
		}

		
		/// <summary>
		/// One pass of an output loop: writes the entry at array[num7] as a data tree to the output
		/// parameter of the same index, then advances both counters together so they stay in step.
		/// </summary>
		private static void IIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICALgetCancellationToken(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array3, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref int num6, ref int num7, ref GH_ParamAccess gH_ParamAccess, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent thisPtr, IGH_DataAccess dataAccess)
		{
			// num7 serves as both the output parameter index and the array index, so array must
			// line up one to one with the outputs. An entry that is not an IGH_DataTree makes the
			// cast throw InvalidCastException.
			dataAccess.SetDataTree(num7, (IGH_DataTree)array[num7]);
			int num8 = num6 + 1;
			num6 = num8;
			int num9 = num7 + 1;
			num7 = num9;
			// While num6 is still below list.Count the loop goes on at step 222 (1 * -8 + 230);
			// once every entry is done it leaves to step 230.
			num = ((num6 < list.Count) ? 1 : 0) * -8 + 230;
		}

		
		/// <summary>
		/// Loop test over list2 using num5 as the counter. Below the count, the next step is 319 (1
		/// * -7 + 326); at or past it, 326. An empty list2 goes straight to 326.
		/// </summary>
		private static void IRunningObjectTableDisableFilter(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref string text2, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator enumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text3, ref int num4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num6, ref string text11, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> valueTuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string text18, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string text19, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent thisPtr)
		{
			num = ((num5 < list2.Count) ? 1 : 0) * -7 + 326;
		}

		
		/// <summary>
		/// Sets up a fresh, empty list in the list ref argument and continues at step 77. The
		/// returned null is not the list; callers must read the ref argument.
		/// </summary>
		private static List<string> MoreDataControlThread(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string key, ref string value, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string text, ref Exception ex2, string configKey, CodeIDECSharpComponent thisPtr)
		{
			list = new List<string>();
			num = 77;
			return default(List<string>);
		}

		
		/// <summary>
		/// Clears text9 to an empty string built from a zero-length char array and zeroes num5,
		/// then continues at step 325. This prepares the num5 counter that the loop test over list2
		/// compares.
		/// </summary>
		private static void getErrorReportUrlCharSetNotSpec(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref string text2, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator enumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text3, ref int num4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num6, ref string text11, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> valueTuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string text18, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string text19, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent thisPtr)
		{
			char[] array3 = new char[0];
			object obj2 = array3;
			// obj keeps a reference to the char array, so the shared obj slot is overwritten by
			// this step.
			obj = obj2;
			string value2 = new string(array3);
			text9 = value2;
			int num10 = 0;
			num5 = num10;
			num = 325;
		}

		/// <summary>
		/// Copies the symbol held in namedTypeSymbol2 into namedTypeSymbol3 and continues at step
		/// 126. Unlike most steps here it gets no component reference, only the Roslyn-related
		/// working variables.
		/// </summary>
		private static bool ReleaseComObjectSizeConst(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex2, ref string text, string configKey)
		{
			INamedTypeSymbol namedTypeSymbol4 = namedTypeSymbol2;
			namedTypeSymbol3 = namedTypeSymbol4;
			num = 126;
			return default(bool);
		}

		
		/// <summary>
		/// Same reset pattern as the text9/num5 step, applied to text11 and the counter num7: empty
		/// string, counter zero, next step 334.
		/// </summary>
		private static void NonVersionableAttributeLowercaseLetter(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref string text2, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator enumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text3, ref int num4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num6, ref string text11, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> valueTuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string text18, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string text19, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent thisPtr)
		{
			char[] array3 = new char[0];
			object obj2 = array3;
			obj = obj2;
			string value2 = new string(array3);
			text11 = value2;
			int num10 = 0;
			num7 = num10;
			num = 334;
		}

		
		/// <summary>
		/// Sets num2 to 0 and changes nothing else among its by-ref arguments.
		/// </summary>
		private static void SetCreationTimeAddTask(ref int num, ref int num2, ref int num3, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref int num4, ref int num5, ref Type type, ref IGH_Param param, ref object obj, ref IGH_Param param2, ref int num6, ref int num7, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, CodeIDECSharpComponent thisPtr)
		{
			num2 = 0;
		}

		
		/// <summary>
		/// Fetches the script folder path into text and branches on whether that directory exists.
		/// The returned bool is always the default false; the result is carried only by num.
		/// </summary>
		private static bool ISecurityPolicyEncodableFixedBufferAttribute(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref string text2, ref string text3, ref bool flag, ref string text4, ref object obj, CodeIDECSharpComponent thisPtr, string configKey)
		{
			string text5 = text = thisPtr.GetScriptFolderPath();
			// Existing folder gives 1 * 1 + 14 = 15, missing folder gives 14. Directory.Exists
			// returns false rather than throwing for a null or malformed path, so such a path also
			// leads to 14.
			num = ((Directory.Exists(text) ? 1 : 0) * 1 + 14);
			return default(bool);
		}

		
		/// <summary>
		/// Checks whether the string-pair enumerator was ever created before the routine moves on.
		/// </summary>
		private static List<string> ReadOnlyCollectionConfigId(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string key, ref string value, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string text, ref Exception ex2, string configKey, CodeIDECSharpComponent thisPtr)
		{
			int num4;
			if (enumerator2 != null)
			{
				num4 = 0;
			}
			else
			{
				num4 = 1;
			}
			// A non-null enumerator gives 0 * 1 + 112 = 112; a null one gives 113, so a step that
			// would dispose or use it can be skipped.
			num = num4 * 1 + 112;
			return default(List<string>);
		}

		
		/// <summary>
		/// Clears the component field to null and sets num2 to 0; any later code that reads that
		/// field must cope with null after this runs.
		/// </summary>
		private static void getAssemblyFullNameAssemblyRequestpermissionSetID(ref int num, ref int num2, ref int num3, CodeIDECSharpComponent thisPtr)
		{
			thisPtr.FixupDataIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED = null;
			num2 = 0;
		}

		
		/// <summary>
		/// Writes 3 into num2 and the step index 114 into num3 rather than num; the returned list
		/// is the default null.
		/// </summary>
		private static List<string> IsAsyncgetTryOffset(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string key, ref string value, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string text, ref Exception ex2, string configKey, CodeIDECSharpComponent thisPtr)
		{
			num2 = 3;
			num3 = 114;
			return default(List<string>);
		}

		
		/// <summary>
		/// Branches on flag: true gives 0 * 1 + 131 = 131, false gives 132. The returned bool is
		/// the default and carries no result.
		/// </summary>
		private static bool getAsUintgetTotalMinutes(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex2, ref string text, string configKey)
		{
			int num4;
			if (flag)
			{
				num4 = 0;
			}
			else
			{
				num4 = 1;
			}
			num = num4 * 1 + 131;
			return default(bool);
		}

		
		/// <summary>
		/// Builds a new sequence object, passing -2 to its constructor, links it back to the
		/// component through MathreadPos, sets num2 to 0 and returns it typed as
		/// IEnumerable&lt;string&gt;. Unlike the other steps, its return value is meaningful.
		/// </summary>
		private static IEnumerable<string> SoapAnyUrisetFile(ref int num, ref int num2, ref int num3, CodeIDECSharpComponent thisPtr)
		{
			SoapTypeAttributeIDynamicMessageSink soapTypeAttributeIDynamicMessageSink = new SoapTypeAttributeIDynamicMessageSink(-2);
			soapTypeAttributeIDynamicMessageSink.MathreadPos = thisPtr;
			num2 = 0;
			return soapTypeAttributeIDynamicMessageSink;
		}

		
		/// <summary>
		/// Restores the saved file content, then the dependencies, and only after both return sets
		/// MinutesPercentDecimalDigits to true. If either restore throws, the flag is not set and
		/// num2 is not reset.
		/// </summary>
		private static void ChannelServicesDataopDecrement(ref int num, ref int num2, ref int num3, ref object obj, CodeIDECSharpComponent thisPtr)
		{
			thisPtr.RestoreDeserialisedFileContent();
			thisPtr.RestoreDependencies();
			thisPtr.MinutesPercentDecimalDigits = true;
			num2 = 0;
		}

		
		/// <summary>
		/// Tests whether text13 ends with a one-character string made from a char computed by XOR
		/// of two constants. Ending with it gives 0 * 2 + 340 = 340; otherwise 342.
		/// </summary>
		private static void getEncodedTypeSetBufferSize(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref string text2, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator enumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text3, ref int num4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num6, ref string text11, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> valueTuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string text18, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string text19, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent thisPtr)
		{
			// text13 must not be null here, or EndsWith throws NullReferenceException.
			string text20 = text13;
			char[] array3 = new char[1];
			object obj2 = array3;
			obj = obj2;
			((char[])obj)[0] = (char)(0xCD ^ 0xF6);
			int num10;
			if (text20.EndsWith(new string(array3)))
			{
				num10 = 0;
			}
			else
			{
				num10 = 1;
			}
			num = num10 * 2 + 340;
		}

		
		/// <summary>
		/// Collects the script folder path into text2 and the project file path into text3, copies
		/// text into text4 and clears text5 to null. It then branches on whether text contains a
		/// single character built by XOR of two constants.
		/// </summary>
		private static void CodeBaseCharSetUnicode(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string[] array, ref string text6, ref string text7, ref string text8, ref Exception ex2, CodeIDECSharpComponent thisPtr)
		{
			// The script file path is fetched but not kept; only the folder and project paths are
			// stored in the shared arguments.
			thisPtr.GetScriptFilePath();
			string scriptFolderPath = thisPtr.GetScriptFolderPath();
			text2 = scriptFolderPath;
			string csprojFilePath = thisPtr.GetCsprojFilePath();
			text3 = csprojFilePath;
			string text9 = text;
			text4 = text9;
			string text10 = null;
			text5 = text10;
			string text11 = text;
			char[] array3 = new char[1];
			object obj2 = array3;
			obj = obj2;
			((char[])obj)[0] = (char)(0x37 ^ 0x77);
			int num5;
			if (text11.Contains(new string(array3)))
			{
				num5 = 0;
			}
			else
			{
				num5 = 1;
			}
			// Containing the character gives 0 * 3 + 431 = 431; not containing it gives 434. A
			// null text throws on Contains before any branch is taken.
			int num4 = num5 * 3 + 431;
			num = num4;
		}

		
		/// <summary>
		/// Sets num2 to 0 and touches nothing else.
		/// </summary>
		private static void ModuleDirectoryNotFoundException(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array3, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref int num6, ref int num7, ref GH_ParamAccess gH_ParamAccess, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent thisPtr, IGH_DataAccess dataAccess)
		{
			num2 = 0;
		}

		
		/// <summary>
		/// Reads the access mode of the SetFaultPtr entry at index num4 to choose how the value for
		/// that position is handled.
		/// </summary>
		private static void MaskGenerationMethodInteractive(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array3, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref int num6, ref int num7, ref GH_ParamAccess gH_ParamAccess, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent thisPtr, IGH_DataAccess dataAccess)
		{
			int num8;
			if (thisPtr.SetFaultPtr[num4].Access == GH_ParamAccess.item)
			{
				num8 = 0;
			}
			else
			{
				num8 = 1;
			}
			// Item access gives 0 * 3 + 205 = 205; list or tree access gives 208. num4 must be a
			// valid index into SetFaultPtr.
			int num9 = num8 * 3 + 205;
			num = num9;
		}

		
		/// <summary>
		/// Drops the last two characters from text2, then clears text3 to an empty string and num4
		/// to 0, and continues at step 317. For example, "abcd" becomes "ab".
		/// </summary>
		private static void InitialCountsetTarget(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref string text2, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator enumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem, ref Properties.DarkMagentaArrayWithSize.AsUintOem asUintOem2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text3, ref int num4, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num6, ref string text11, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> valueTuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator2, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string text18, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string text19, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent thisPtr)
		{
			// A text2 shorter than two characters makes Substring throw
			// ArgumentOutOfRangeException, and a null text2 throws NullReferenceException.
			string text20 = text2 = text2.Substring(0, text2.Length - 2);
			char[] array3 = new char[0];
			object obj2 = array3;
			obj = obj2;
			string value2 = new string(array3);
			text3 = value2;
			int num10 = 0;
			num4 = num10;
			num = 317;
		}

		
		/// <summary>
		/// Sets flag3 to true, writes 4 into num2 and step index 141 into num3; the returned bool
		/// is the default false.
		/// </summary>
		private static bool BaseChannelSinkWithPropertiesAes(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex2, ref string text, string configKey)
		{
			bool flag4 = flag3 = true;
			num2 = 4;
			num3 = 141;
			return default(bool);
		}

		
		/// <summary>
		/// Sets num2 to 0 and touches nothing else.
		/// </summary>
		private static void TokenizerIDLFLAGFLCID(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string key, ref string value, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDECSharpComponent thisPtr)
		{
			num2 = 0;
		}

		
		/// <summary>
		/// Sets flag to true and continues at step 459.
		/// </summary>
		private static void FindSystemTimeZoneByIdEnumResult(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref string text, ref string text2, ref string text3, ref string text4, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string value, ref bool flag, ref IEnumerator enumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string text5, ref Exception ex2, CodeIDECSharpComponent thisPtr)
		{
			bool flag2 = flag = true;
			num = 459;
		}

		
		/// <summary>
		/// Compares the component's current output count with the collected list2. More outputs
		/// than entries gives 1 * -2 + 174 = 172; equal or fewer gives 174.
		/// </summary>
		private static void setZonesetControlAppDomain(ref int num, ref int num2, ref int num3, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref int num4, ref int num5, ref Type type, ref IGH_Param param, ref object obj, ref IGH_Param param2, ref int num6, ref int num7, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, CodeIDECSharpComponent thisPtr)
		{
			int num8 = ((thisPtr.Params.Output.Count > list2.Count) ? 1 : 0) * -2 + 174;
			num = num8;
		}

		
		/// <summary>
		/// Branches on whether PlusAddConnectAccess has any entries, using a doubly negated flag.
		/// </summary>
		private static void TopDirectoryOnlyGetRefTypeInfo(ref int num, ref int num2, ref int num3, ref object obj, CodeIDECSharpComponent thisPtr)
		{
			// A non-empty collection gives (1 - 1) * -1 * 2 + 45 = 45; an empty one gives (0 - 1)
			// * -1 * 2 + 45 = 47.
			int num4 = ((((thisPtr.PlusAddConnectAccess.Count > 0) ? 1 : 0) + -1) * -1 * 2 + 45);
			num = num4;
		}

		
		/// <summary>
		/// Compares the component's current input count with the collected list. More inputs than
		/// entries gives 1 * -2 + 171 = 169; equal or fewer gives 171.
		/// </summary>
		private static void SoapDateTimeHEBREW(ref int num, ref int num2, ref int num3, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> list2, ref int num4, ref int num5, ref Type type, ref IGH_Param param, ref object obj, ref IGH_Param param2, ref int num6, ref int num7, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, CodeIDECSharpComponent thisPtr)
		{
			int num8 = ((thisPtr.Params.Input.Count > list.Count) ? 1 : 0) * -2 + 171;
			num = num8;
		}
	}
}
