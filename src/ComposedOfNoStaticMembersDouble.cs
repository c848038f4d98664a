/*
 * Holds small predicates and converters nested in the C# script component, each shaped as a step
 * taking state, action and target by reference. Most return a one-line answer with action 0, about
 * a parameter entry (input or output), a Roslyn diagnostic, an XML element, a file name or a class
 * name. Four signature tests instead write a next step: a pass gives 14, 15, 16 or 17, and every
 * failure lands on the shared step 18. The later tests index parameters 0 and 1 and take a generic
 * definition, which only hold once a method has passed the earlier count and generic checks.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;
using System.IO;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Geometry.Collections;
using Rhino.DocObjects;
using Rhino.Collections;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using GH_IO;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent	
    {
        [Serializable]
		private sealed partial class ComposedOfNoStaticMembersDouble
		{
			/// <summary>
			/// Answers false for any method, with action 0.
			/// </summary>
			private static bool AssemblySizeArrayListDebugView(ref int state, ref int action, ref int target, ref object scratch, MethodInfo methodInfo)
			{
				bool result = false;
				action = 0;
				return result;
			}

			/// <summary>
			/// True for an input entry and false for an output entry, the inverse of the IsOutput
			/// tests below.
			/// </summary>
			private static bool LocalFindAndPopgetOpaqueLength(ref int state, ref int action, ref int target, ParamInfo parameter)
			{
				bool result = !parameter.IsOutput;
				action = 0;
				return result;
			}

			/// <summary>
			/// Returns IsOutput unchanged, so output entries pass and inputs fail.
			/// </summary>
			private static bool getEventNameFonts(ref int state, ref int action, ref int target, ParamInfo parameter)
			{
				bool isOutput = parameter.IsOutput;
				action = 0;
				return isOutput;
			}

			private static bool SetLocalSignatureAlgorithmClass(ref int state, ref int action, ref int target, ParamInfo parameter)
			{
				bool isOutput = parameter.IsOutput;
				action = 0;
				return isOutput;
			}

			/// <summary>
			/// Accepts every base type entry it is given.
			/// </summary>
			private static bool IsInitOnlyCountedUtfString(ref int state, ref int action, ref int target, ref object scratch, BaseTypeSyntax baseType)
			{
				bool result = true;
				action = 0;
				return result;
			}

			private static bool AllowTrailingWhiteSystemOperator(ref int state, ref int action, ref int target, ref object scratch, MethodInfo methodInfo)
			{
				// Reads the second parameter, so the method needs at least two parameters. A
				// generic type such as List<int> gives 17; a non-generic one gives 18.
				state = (methodInfo.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1) + 17;
				return false;
			}

			private static bool GetValueDirectRepeat(ref int state, ref int action, ref int target, ref object scratch, MethodInfo methodInfo)
			{
				// GetGenericTypeDefinition throws for a non-generic type, so this only suits
				// methods whose second parameter passed the IsGenericType test. The result is true
				// for List<T> of any T and false for other generics such as IEnumerable<T>.
				bool result = methodInfo.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
				action = 0;
				return result;
			}

			private static bool getSurrogateSelectorIMessageCtrl(ref int state, ref int action, ref int target, ref object scratch, MethodInfo methodInfo)
			{
				// A first parameter of exactly int gives 16; any other type, including long or
				// int?, gives 1 * 2 + 16 = 18.
				state = (methodInfo.GetParameters()[0].ParameterType == typeof(int) ? 0 : 1) * 2 + 16;
				return false;
			}

			private static bool valsetIsApplicationTrustedToRun(ref int state, ref int action, ref int target, ParamInfo parameter)
			{
				bool isInput = !parameter.IsOutput;
				action = 0;
				return isInput;
			}

			private static string KerbInteractiveLogonConsoleApplication(ref int state, ref int action, ref int target, Diagnostic diagnostic)
			{
				// Turns the diagnostic into its standard one-line text for display.
				string result = diagnostic.ToString();
				action = 0;
				return result;
			}

			private static bool ArgRegKeyDelHiveWriteLine(ref int state, ref int action, ref int target, ParamInfo parameter)
			{
				bool isOutput = parameter.IsOutput;
				action = 0;
				return isOutput;
			}

			private static bool ReadObjectInfoLocalSignatureMetadataToken(ref int state, ref int action, ref int target, Diagnostic diagnostic)
			{
				// Counts only Error severity; warnings, info and hidden diagnostics give false.
				bool result = diagnostic.Severity == DiagnosticSeverity.Error;
				action = 0;
				return result;
			}

			private static bool SearchDataNestedPrivate(ref int state, ref int action, ref int target, ref object scratch, MethodInfo methodInfo)
			{
				// Applies the same exact-int test on the first parameter as the stepping version,
				// but returns the answer directly.
				bool result = methodInfo.GetParameters()[0].ParameterType == typeof(int);
				action = 0;
				return result;
			}

			private static bool GreenEmptyStruct(ref int state, ref int action, ref int target, ref object scratch, MethodInfo methodInfo)
			{
				// An open generic method definition gives 14; any other method gives 1 * 4 + 14 =
				// 18.
				state = (methodInfo.IsGenericMethodDefinition ? 0 : 1) * 4 + 14;
				return false;
			}

			private static void BneUnSUnpinned(ref int state, ref int action, ref int target)
			{
				// Stores a new instance in WriteToKernelObject, then sets action 1 rather than the
				// 0 the value-returning steps use.
				WriteToKernelObject = new CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble();
				action = 1;
			}

			private static bool FromFileTimeUtcgetHash(ref int state, ref int action, ref int target, ref object scratch, MethodInfo methodInfo)
			{
				// Exactly two parameters give 15; any other count gives 1 * 3 + 15 = 18.
				state = (methodInfo.GetParameters().Length == 2 ? 0 : 1) * 3 + 15;
				return false;
			}

			private static bool getTypesIsWeakKey(ref int state, ref int action, ref int target, ref object scratch, MethodInfo methodInfo)
			{
				// Answers false for any method, with action 0.
				bool result = false;
				action = 0;
				return result;
			}

			private static string UnregisterTrackingHandlergetContainerID(ref int state, ref int action, ref int target, XElement xElement)
			{
				// XElement.Value joins the text of all descendants, so nested element text is
				// included before surrounding whitespace is trimmed.
				string result = xElement.Value.Trim();
				action = 0;
				return result;
			}
		}
		private sealed partial class getSubjectDeleteValue
		{
			private static bool ConcurrentExclusiveTaskSchedulerStaticIndexRangePartitionerForArray(ref int state, ref int action, ref int target, string path, CodeIDECSharpComponent.getSubjectDeleteValue closure)
			{
				// Keeps paths whose file name differs from the closure's stored name. The
				// comparison is ordinal and case-sensitive, so A.cs and a.cs count as different.
				bool result = Path.GetFileName(path) != closure.GetExceptionCodeAddResourceData;
				action = 0;
				return result;
			}

			/// <summary>
			/// Runs SystemAclAutoInheritRequiredExplicitlySet once, before the nested type is first
			/// used.
			/// </summary>
			static getSubjectDeleteValue() => SystemAclAutoInheritRequiredExplicitlySet();
		}
		private sealed partial class CgtremoveEventCommandExecuted
		{
			private static bool getArgsAddAccess(ref int state, ref int action, ref int target, ref SyntaxToken identifier, ClassDeclarationSyntax classDeclaration, CodeIDECSharpComponent.CgtremoveEventCommandExecuted closure)
			{
				// Writes the class's identifier into the shared ref, then compares its Text
				// ordinally with the name held by the closure.
				SyntaxToken token = classDeclaration.Identifier;
				identifier = token;
				bool result = identifier.Text == closure.GetObjectParamImplementedClsid;
				action = 0;
				return result;
			}

			/// <summary>
			/// Runs OpenPunctuationRSASignaturePaddingMode once, before this nested type is first
			/// used.
			/// </summary>
			static CgtremoveEventCommandExecuted() => OpenPunctuationRSASignaturePaddingMode();
		}
	}
}
