/*
 * Holds single steps of state machines inside CodeIDECSharpComponent. Each static method receives
 * the machine's locals by reference, does one small piece of work, and records what comes next by
 * writing state, or by setting flow and resumeState. Methods with identical parameter lists share
 * one set of variables and belong to one machine. The steps here write output data trees, join
 * using lines and body lines into source text, split the component's parameter list, look up a
 * preview method by reflection, parse an XML file for an assembly name, check files and folders,
 * and serialize through the base Write. Two-way branches are arithmetic: a bool becomes 0 or 1 and
 * is scaled and offset into one of two state numbers, so moving a target means changing both the
 * multiplier and the offset. Every value-returning step except the one that writes through the
 * base class returns its type's default.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.GUI.Script;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Policy;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GH_IO.Serialization;
using System.Windows;
using Eto.Threading;
using System.Threading;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Win32;
using Rhino.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes the full variable set of the machine that builds parameter declarations and runs
        /// scripts, but reads and writes none of it except state. It is a pure jump, so every ref
        /// value the caller holds passes through unchanged to the step at 354.
        /// </summary>
        private static void MatchASCIIByteArray(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref string folderPath
            , ref System.Exception caughtError
            , ref object charBuffer
            , ref bool handled
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> selectedParams
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherParams
            , ref string sourceText
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator paramEnumerator
            , ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentParam
            , ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection lastParam
            , ref string declaration
            , ref int index
            , ref string paramName
            , ref string typeName
            , ref string accessText
            , ref string hintText
            , ref string defaultText
            , ref string line
            , ref int count
            , ref Grasshopper.Kernel.GH_ParamAccess access
            , ref string argument
            , ref int argIndex
            , ref string returnText
            , ref int position
            , ref List<string> headerLines
            , ref List<string> bodyLines
            , ref string[] lines
            , ref int lineIndex
            , ref string currentLine
            , ref string trimmedLine
            , ref string prefix
            , ref string suffix
            , ref (int start, int end) range
            , ref string assemblyName
            , ref string xmlPath
            , ref XDocument xmlDocument
            , ref System.Collections.Generic.IEnumerator<string> valueEnumerator
            , ref string currentValue
            , ref string libraryName
            , ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator
            , ref System.ValueTuple<string, string> currentPair
            , ref string pairText
            , ref System.Exception loadError
            , ref ScriptOptions options
            , ref Script<object> script
            , ref Compilation compilation
            , ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics
            , ref string message
            , ref CancellationToken cancellationToken
            , ref ScriptState<object> scriptState
            , ref System.Reflection.MethodInfo method
            , ref System.Exception runError
            , CodeIDECSharpComponent component)
        {
            // A fixed transition with no condition, so this step can never branch and never raises
            // an exception of its own.
            state = 354;
        }

        /// <summary>
        /// One pass of the output-writing loop. It pushes the tree held for the current parameter
        /// into the Grasshopper data access, then advances two counters together. outputIndex
        /// bounds the loop against outputParams, and paramIndex picks both the slot in outputs and
        /// the target parameter index. Because both counters advance by one each pass, they keep
        /// whatever fixed offset they started with. Callers must size outputs to cover every
        /// paramIndex reached, or the array access throws IndexOutOfRangeException.
        /// </summary>
        private static void ActivatorLevelTypeFilter(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref object result
            , ref object[] outputs
            , ref object[] values
            , ref int inputIndex
            , ref int valueIndex
            , ref object value
            , ref Type valueType
            , ref object instance
            , ref MethodInfo method
            , ref object[] arguments
            , ref MethodInfo converter
            , ref object converted
            , ref Type targetType
            , ref object rawValue
            , ref MethodInfo castMethod
            , ref object[] castArguments
            , ref object[] invokeArguments
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParams
            , ref int outputIndex
            , ref int paramIndex
            , ref Grasshopper.Kernel.GH_ParamAccess access
            , ref System.Reflection.TargetInvocationException invocationError
            , ref System.Exception otherError
            , CodeIDECSharpComponent component
            , Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The explicit cast to IGH_DataTree passes a null slot through as null. A slot holding
            // any object that does not implement the interface throws InvalidCastException here,
            // before either counter moves.
            dataAccess.SetDataTree(paramIndex, (Grasshopper.Kernel.Data.IGH_DataTree)outputs[paramIndex]);
            // The counters advance only after SetDataTree returns. If the write throws, the
            // indices still point at the parameter that failed.
            int nextOutputIndex = outputIndex + 1;
            outputIndex = nextOutputIndex;
            int nextParamIndex = paramIndex + 1;
            paramIndex = nextParamIndex;
            // The loop test runs after the increment. With outputParams.Count of 3 and outputIndex
            // going from 1 to 2, 2 < 3 gives 1 * -8 + 230 = 222, which continues the loop. Going
            // from 2 to 3, it gives 0 * -8 + 230 = 230, which leaves it. An empty outputParams
            // still runs this body once if entered, so the entry check must happen earlier.
            int nextState = (outputIndex < outputParams.Count ? 1 : 0) * -8 + 230;
            state = nextState;
        }

        /// <summary>
        /// A branch step of the code-validation machine. It decides only on hasClasses, which an
        /// earlier step must have set, and ignores the syntax, semantic and symbol variables it
        /// carries.
        /// </summary>
        private static bool GetXsdTypegetToday(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref object result
            , ref CancellationToken cancellationToken
            , ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree
            , ref Microsoft.CodeAnalysis.SyntaxNode root
            , ref MetadataReferenceProperties referenceProperties
            , ref Microsoft.CodeAnalysis.SemanticModel semanticModel
            , ref INamedTypeSymbol scriptType
            , ref bool isValid
            , ref bool hasClasses
            , ref List<ClassDeclarationSyntax>.Enumerator classEnumerator
            , ref ClassDeclarationSyntax classDeclaration
            , ref INamedTypeSymbol classSymbol
            , ref INamedTypeSymbol baseType
            , ref bool isScriptClass
            , ref System.Exception parseError
            , ref string errorMessage
            , string code)
        {
            // With classes found, 1 * 1 + 138 gives 139; with none, the result is 138. The return
            // value is the default false and is not the validation result, which stays in the
            // shared variables.
            int nextState = (hasClasses ? 1 : 0) * 1 + 138;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Membership test used while walking library names. libraryName must already hold the
        /// current name from the pair or value enumeration. The outcome only selects the next step
        /// and changes no collection.
        /// </summary>
        private static void IntTypeInfoCreateFloatingDateRule(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref string folderPath
            , ref System.Exception caughtError
            , ref object charBuffer
            , ref bool handled
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> selectedParams
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherParams
            , ref string sourceText
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator paramEnumerator
            , ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentParam
            , ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection lastParam
            , ref string declaration
            , ref int index
            , ref string paramName
            , ref string typeName
            , ref string accessText
            , ref string hintText
            , ref string defaultText
            , ref string line
            , ref int count
            , ref Grasshopper.Kernel.GH_ParamAccess access
            , ref string argument
            , ref int argIndex
            , ref string returnText
            , ref int position
            , ref List<string> headerLines
            , ref List<string> bodyLines
            , ref string[] lines
            , ref int lineIndex
            , ref string currentLine
            , ref string trimmedLine
            , ref string prefix
            , ref string suffix
            , ref (int start, int end) range
            , ref string assemblyName
            , ref string xmlPath
            , ref XDocument xmlDocument
            , ref System.Collections.Generic.IEnumerator<string> valueEnumerator
            , ref string currentValue
            , ref string libraryName
            , ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator
            , ref System.ValueTuple<string, string> currentPair
            , ref string pairText
            , ref System.Exception loadError
            , ref ScriptOptions options
            , ref Script<object> script
            , ref Compilation compilation
            , ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics
            , ref string message
            , ref CancellationToken cancellationToken
            , ref ScriptState<object> scriptState
            , ref System.Reflection.MethodInfo method
            , ref System.Exception runError
            , CodeIDECSharpComponent component)
        {
            // A name present in component.KerbInteractiveLogonFileHashValue gives 1 * 2 + 383 =
            // 385; an absent one gives 383. The Contains call uses that collection's own comparer,
            // so case sensitivity follows the collection.
            int nextState = (component.KerbInteractiveLogonFileHashValue.Contains(libraryName) ? 1 : 0) * 2 + 383;
            state = nextState;
        }

        /// <summary>
        /// Assembles the final line list for the source-text machine. Collected using lines come
        /// first, then one blank separator line, then the body lines. A fresh list is created each
        /// time, so running this step twice never duplicates entries in allLines.
        /// </summary>
        private static string CreateIdentityPermissionSiteIdentityPermissionAttribute(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR closure
            , ref object charBuffer
            , ref string text
            , ref HashSet<string> usings
            , ref List<string> lines
            , ref List<string>.Enumerator lineEnumerator
            , ref List<string> usingLines
            , ref List<string> otherLines
            , ref string[] parts
            , ref int partIndex
            , ref string line
            , ref string trimmed
            , ref List<string>.Enumerator otherEnumerator
            , ref string part
            , ref List<string> headerLines
            , ref List<string> bodyLines
            , ref string bodyLine
            , ref string joined
            , ref string result
            , ref List<string> allLines
            , string sourceCode)
        {
            // allLines is replaced rather than cleared. Any other holder of the previous list
            // keeps its old contents untouched.
            List<string> combinedLines = new List<string>();
            allLines = combinedLines;
            // usings is a HashSet, so repeated using lines were already collapsed to one. Their
            // order is the set's enumeration order, not necessarily the order they appeared in the
            // source.
            allLines.AddRange(usings);
            // A zero-length char array is kept in charBuffer and turned into the empty string. The
            // separator line is therefore "", which joins as a bare line break between the using
            // block and the body.
            char[] emptyChars = new char[0];
            charBuffer = emptyChars;
            allLines.Add(new string(emptyChars));
            // Body lines keep the order in which earlier steps added them. No trimming or
            // de-duplication happens at this point.
            allLines.AddRange(bodyLines);
            // Non-empty lines gives ((1 - 1) * -1) + 308 = 308. An empty lines list gives ((0 - 1)
            // * -1) + 308 = 309. The test is on lines, the original split of the source, not on
            // allLines, which always holds at least the blank separator.
            int nextState = ((lines.Count > 0 ? 1 : 0) - 1) * -1 + 308;
            state = nextState;
            // The string returned here is null; the assembled text is produced through the shared
            // variables, not through this return.
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// An unconditional jump within the source-text machine. It changes no list or string, so
        /// every collection reaches the step at 304 as it was.
        /// </summary>
        private static string CMSUSAGEPATTERNSCOPEMACHINEGetRuntimeBaseDefinition(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR closure
            , ref object charBuffer
            , ref string text
            , ref HashSet<string> usings
            , ref List<string> lines
            , ref List<string>.Enumerator lineEnumerator
            , ref List<string> usingLines
            , ref List<string> otherLines
            , ref string[] parts
            , ref int partIndex
            , ref string line
            , ref string trimmed
            , ref List<string>.Enumerator otherEnumerator
            , ref string part
            , ref List<string> headerLines
            , ref List<string> bodyLines
            , ref string bodyLine
            , ref string joined
            , ref string result
            , ref List<string> allLines
            , string sourceCode)
        {
            // The jump happens regardless of text, lines or sourceCode, and the returned string is
            // null.
            state = 304;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Serialization step. A false from the base writer is passed straight back as this
        /// method's result, and flow is set to 0 after the write. state and result are left as they
        /// were.
        /// </summary>
        private static bool GetCorrespondingKindExactBinding(ref int state
            , ref int flow
            , ref int resumeState
            , ref object result
            , CodeIDECSharpComponent component
            , GH_IO.Serialization.GH_IWriter writer)
        {
            // The helper makes the call go to CodeIDEBaseComponent.Write. Its result is returned as
            // this component's result, so a false from the base means a failed write.
            bool written = component.WriteThroughBase(writer);
            // flow is set only after the write returns. An exception thrown inside the base Write
            // skips this assignment and leaves flow at its previous value.
            flow = 0;
            return written;
        }

        /// <summary>
        /// Exists because a static method cannot use the base keyword. The instance helper lets the
        /// static step reach CodeIDEBaseComponent.Write on a given component.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            // base.Write is bound non-virtually. Any Write override declared in this class is
            // bypassed here, so calling this from such an override does not recurse.
            return base.Write(writer);
        }

        /// <summary>
        /// A control step of the file-copy machine. It never touches the path, file list or error
        /// variables and only sets the two control values.
        /// </summary>
        private static void CMSSECTIONIDCOMREDIRECTIONSECTIONEndThreadAffinity(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref object result
            , ref string folderPath
            , ref string fileName
            , ref string targetPath
            , ref string scriptFolder
            , ref string extension
            , ref string[] files
            , ref string filePath
            , ref string destinationPath
            , ref string relativePath
            , ref System.Exception copyError
            , CodeIDECSharpComponent component)
        {
            // resumeState is stored alongside flow, so the value 473 is what remains available
            // once the control code has handled flow 4.
            flow = 4;
            resumeState = 473;
        }

        /// <summary>
        /// A control step of the name-lookup machine. It returns false without inspecting names,
        /// the enumerator or found, so the boolean result must come from the shared variables.
        /// </summary>
        private static bool setUnmanagedCodePropagateOutParameters(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref string path
            , ref object result
            , ref HashSet<string> names
            , ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions closure
            , ref System.Collections.Generic.IEnumerator<string> nameEnumerator
            , ref string currentName
            , ref string fullPath
            , ref bool found
            , CodeIDECSharpComponent component)
        {
            // flow 3 is set without touching state, so state keeps whatever value the previous
            // step left.
            flow = 3;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Reports false and sets flow to 0 without assigning method. Whatever MethodInfo the
        /// caller passed in stays in that ref variable, and type and methodName are never
        /// consulted.
        /// </summary>
        private static bool MbcsJsonITypeComp(ref int state
            , ref int flow
            , ref int resumeState
            , ref MethodInfo method
            , Type type
            , string methodName)
        {
            // The constant false means this step never reports success, whatever the type or
            // method name.
            bool returnValue = false;
            flow = 0;
            return returnValue;
        }

        /// <summary>
        /// Behaves exactly like MbcsJsonITypeComp: the result is false, flow is set to 0, and
        /// method is left untouched.
        /// </summary>
        private static bool ModifyIsBrowserSave(ref int state
            , ref int flow
            , ref int resumeState
            , ref MethodInfo method
            , Type type
            , string methodName)
        {
            // No reflection happens, so this step cannot throw for a missing or ambiguous method.
            bool returnValue = false;
            flow = 0;
            return returnValue;
        }

        /// <summary>
        /// Serialization branch that picks the next step from whether the component holds files
        /// other than scripts. It writes nothing through writer.
        /// </summary>
        private static bool getFormatJapaneseFirstYearAsANumberCompressedStack(ref int state
            , ref int flow
            , ref int resumeState
            , ref object result
            , CodeIDECSharpComponent component
            , GH_IO.Serialization.GH_IWriter writer)
        {
            // ContainsNonScriptFiles true gives 1 * 2 + 430 = 432, false gives 430. The even
            // spacing leaves 431 for the branch in UpgradeToWriterLocksetSize.
            int nextState = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 430;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Splits the component's parameter list into two filtered lists and prepares to walk the
        /// first one. Output text starts empty. The source list is not modified, and each filtered
        /// list is a new list that keeps the original relative order.
        /// </summary>
        private static void ConsoleSpecialKeyCharSetNotSpec(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref string folderPath
            , ref System.Exception caughtError
            , ref object charBuffer
            , ref bool handled
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> selectedParams
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherParams
            , ref string sourceText
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator paramEnumerator
            , ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentParam
            , ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection lastParam
            , ref string declaration
            , ref int index
            , ref string paramName
            , ref string typeName
            , ref string accessText
            , ref string hintText
            , ref string defaultText
            , ref string line
            , ref int count
            , ref Grasshopper.Kernel.GH_ParamAccess access
            , ref string argument
            , ref int argIndex
            , ref string returnText
            , ref int position
            , ref List<string> headerLines
            , ref List<string> bodyLines
            , ref string[] lines
            , ref int lineIndex
            , ref string currentLine
            , ref string trimmedLine
            , ref string prefix
            , ref string suffix
            , ref (int start, int end) range
            , ref string assemblyName
            , ref string xmlPath
            , ref XDocument xmlDocument
            , ref System.Collections.Generic.IEnumerator<string> valueEnumerator
            , ref string currentValue
            , ref string libraryName
            , ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator
            , ref System.ValueTuple<string, string> currentPair
            , ref string pairText
            , ref System.Exception loadError
            , ref ScriptOptions options
            , ref Script<object> script
            , ref Compilation compilation
            , ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics
            , ref string message
            , ref CancellationToken cancellationToken
            , ref ScriptState<object> scriptState
            , ref System.Reflection.MethodInfo method
            , ref System.Exception runError
            , CodeIDECSharpComponent component)
        {
            // The predicate delegate is built on first use and cached in a static field through
            // the null-coalescing assignment. Later calls reuse the same delegate instead of
            // allocating a new one.
            List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> matchingParams = component.getIsGenericMethodBackgroundYellow.FindAll(HeadersSwitchWrappers.AsErrorAlloc ?? (HeadersSwitchWrappers.AsErrorAlloc = new System.Predicate<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>(HeadersSwitchWrappers.ComputeICLRSurrogateEntry.ThreadingModelEscape)));
            selectedParams = matchingParams;
            // The second filter runs its own full pass over the same source list. An item matching
            // both predicates lands in both lists, and one matching neither lands in neither.
            List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> remainingParams = component.getIsGenericMethodBackgroundYellow.FindAll(HeadersSwitchWrappers.RemoveAuditRuleAllSpinLock ?? (HeadersSwitchWrappers.RemoveAuditRuleAllSpinLock = new System.Predicate<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>(HeadersSwitchWrappers.ComputeICLRSurrogateEntry.setFormatUCOMITypeComp)));
            otherParams = remainingParams;
            // The empty char array is kept in charBuffer, and the string made from it starts
            // sourceText as "". Later steps therefore append to an empty string rather than to
            // null.
            char[] emptyChars = new char[0];
            charBuffer = emptyChars;
            string emptyText = new string(emptyChars);
            sourceText = emptyText;
            // List<T>.Enumerator is a struct, so copies advance independently. Later steps must
            // call MoveNext through paramEnumerator itself, or the loop position is lost. Changing
            // selectedParams while it is being walked makes MoveNext throw
            // InvalidOperationException.
            List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator enumerator = selectedParams.GetEnumerator();
            paramEnumerator = enumerator;
            // The enumerator is set up but not advanced yet; Current is undefined until the first
            // MoveNext at a later step.
            state = 318;
        }

        /// <summary>
        /// Preview step that checks whether the component's held instance is a CodeIDEScriptBase.
        /// The preview args are not used in this step.
        /// </summary>
        private static bool cArgsgetMonitoringTotalProcessorTime(ref int state
            , ref int flow
            , ref int resumeState
            , ref CodeIDEScriptBase scriptInstance
            , CodeIDECSharpComponent component
            , Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // The as cast yields null both when MoveFileJ is null and when it holds some other
            // type, so the two cases cannot be told apart afterwards.
            CodeIDEScriptBase instance = component.MoveFileJ as CodeIDEScriptBase;
            scriptInstance = instance;
            // A present instance gives 0 * 1 + 246 = 246; a missing one gives 247. scriptInstance
            // is written in both cases, so a stale instance from an earlier run is cleared to
            // null.
            int missing = scriptInstance != null ? 0 : 1;
            int nextState = missing * 1 + 246;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Looks up a public instance method on type that takes exactly one IGH_PreviewArgs
        /// parameter. The result goes into method, and the step branches on whether one was found.
        /// </summary>
        private static bool LongToStringNTAccount(ref int state
            , ref int flow
            , ref int resumeState
            , ref MethodInfo method
            , Type type
            , string methodName)
        {
            // BindingFlags.Instance | BindingFlags.Public skips static and non-public methods but
            // includes public methods inherited from base types. A missing match gives null rather
            // than an exception.
            MethodInfo foundMethod = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public, null, new[] { typeof(Grasshopper.Kernel.IGH_PreviewArgs) }, null);
            method = foundMethod;
            // Found gives 0 * 2 + 253 = 253, not found gives 255. method is overwritten either
            // way, so a null from this lookup replaces any earlier MethodInfo.
            int missing = method != null ? 0 : 1;
            int nextState = missing * 2 + 253;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Stores the current value into the argument array and moves to the next step. No
        /// conversion happens here, so value must already be in the form the script's method
        /// expects.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblyHashValueStateOrProvince(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref object result
            , ref object[] outputs
            , ref object[] values
            , ref int inputIndex
            , ref int valueIndex
            , ref object value
            , ref Type valueType
            , ref object instance
            , ref MethodInfo method
            , ref object[] arguments
            , ref MethodInfo converter
            , ref object converted
            , ref Type targetType
            , ref object rawValue
            , ref MethodInfo castMethod
            , ref object[] castArguments
            , ref object[] invokeArguments
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParams
            , ref int outputIndex
            , ref int paramIndex
            , ref Grasshopper.Kernel.GH_ParamAccess access
            , ref System.Reflection.TargetInvocationException invocationError
            , ref System.Exception otherError
            , CodeIDECSharpComponent component
            , Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // valueIndex must be within values, otherwise IndexOutOfRangeException is thrown
            // before state changes and the machine stays on this step.
            values[valueIndex] = value;
            state = 212;
        }

        /// <summary>
        /// Loads an XML file and prepares to enumerate strings drawn from it for assemblyName. The
        /// whole file is read into memory before parsing. A missing file throws
        /// FileNotFoundException and malformed XML throws XmlException, both before any shared
        /// variable changes.
        /// </summary>
        private static void CriticalHandleZeroOrMinusOneIsInvalidCMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERS(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref string folderPath
            , ref System.Exception caughtError
            , ref object charBuffer
            , ref bool handled
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> selectedParams
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherParams
            , ref string sourceText
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator paramEnumerator
            , ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentParam
            , ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection lastParam
            , ref string declaration
            , ref int index
            , ref string paramName
            , ref string typeName
            , ref string accessText
            , ref string hintText
            , ref string defaultText
            , ref string line
            , ref int count
            , ref Grasshopper.Kernel.GH_ParamAccess access
            , ref string argument
            , ref int argIndex
            , ref string returnText
            , ref int position
            , ref List<string> headerLines
            , ref List<string> bodyLines
            , ref string[] lines
            , ref int lineIndex
            , ref string currentLine
            , ref string trimmedLine
            , ref string prefix
            , ref string suffix
            , ref (int start, int end) range
            , ref string assemblyName
            , ref string xmlPath
            , ref XDocument xmlDocument
            , ref System.Collections.Generic.IEnumerator<string> valueEnumerator
            , ref string currentValue
            , ref string libraryName
            , ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator
            , ref System.ValueTuple<string, string> currentPair
            , ref string pairText
            , ref System.Exception loadError
            , ref ScriptOptions options
            , ref Script<object> script
            , ref Compilation compilation
            , ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics
            , ref string message
            , ref CancellationToken cancellationToken
            , ref ScriptState<object> scriptState
            , ref System.Reflection.MethodInfo method
            , ref System.Exception runError
            , CodeIDECSharpComponent component)
        {
            // xmlDocument is assigned only after a successful parse. On failure the ref variable
            // keeps its previous document.
            System.Xml.Linq.XDocument document = System.Xml.Linq.XDocument.Parse(System.IO.File.ReadAllText(xmlPath));
            xmlDocument = document;
            // Called for its effect on xmlDocument before the values are read, so the lookup on
            // the next line sees the document as this call leaves it.
            Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.AdjustmentRuleIMuiResourceTypeIdStringEntry.IsValueTypeRemoveClaim(xmlDocument);

            // The enumerator comes from the Values of the lookup result. It is an interface
            // reference, not a struct copy, so later MoveNext calls on valueEnumerator advance
            // this same object.
            System.Collections.Generic.IEnumerator<string> enumerator = Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.AdjustmentRuleIMuiResourceTypeIdStringEntry.getAppIdAuthorityGetGeneration(xmlDocument, assemblyName, true).Values.GetEnumerator();

            valueEnumerator = enumerator;
            // The document and enumerator are both ready when the step at 378 takes over.
            state = 378;
        }

        /// <summary>
        /// File-existence branch of the save or export machine. filePath must already have been
        /// composed by an earlier step.
        /// </summary>
        private static void IsHideBySiggetRuleSet(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref string folderPath
            , ref object result
            , ref string fileName
            , ref string content
            , ref CancellationToken cancellationToken
            , ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> entryEnumerator
            , ref KeyValuePair<string, string> entry
            , ref string entryName
            , ref string filePath
            , ref string targetPath
            , ref string entryContent
            , CodeIDECSharpComponent component)
        {
            // File.Exists returns false for null, empty or malformed paths and for paths the
            // caller cannot access. All of these take the missing branch rather than throwing.
            int missing = System.IO.File.Exists(filePath) ? 0 : 1;
            // Existing file gives 0 * 1 + 68 = 68; missing gives 69.
            int nextState = missing * 1 + 68;
            state = nextState;
        }

        /// <summary>
        /// One pass of the loop that collects body lines. It appends the prepared bodyLine and
        /// moves to the next element of parts, repeating until all parts are consumed.
        /// </summary>
        private static string setCursorTopThreadPoolBoundHandleOverlapped(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR closure
            , ref object charBuffer
            , ref string text
            , ref HashSet<string> usings
            , ref List<string> lines
            , ref List<string>.Enumerator lineEnumerator
            , ref List<string> usingLines
            , ref List<string> otherLines
            , ref string[] parts
            , ref int partIndex
            , ref string line
            , ref string trimmed
            , ref List<string>.Enumerator otherEnumerator
            , ref string part
            , ref List<string> headerLines
            , ref List<string> bodyLines
            , ref string bodyLine
            , ref string joined
            , ref string result
            , ref List<string> allLines
            , string sourceCode)
        {
            // bodyLine must be set by the step before this one; a null is appended as a null
            // entry, since List.Add accepts it.
            bodyLines.Add(bodyLine);
            partIndex = partIndex + 1;
            // With parts.Length 2 and partIndex going from 0 to 1, 1 < 2 gives -6 + 301 = 295 and
            // the loop continues. Going from 1 to 2 gives 301 and the loop ends. Zero-length parts
            // still reaches this body once if entered, so the emptiness check has to come earlier.
            int nextState = (partIndex < parts.Length ? 1 : 0) * -6 + 301;
            state = nextState;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Ends the walk over entry pairs by disposing the enumerator, then sets flow to 3.
        /// Disposing here releases the enumerator whether or not every entry was visited.
        /// </summary>
        private static void getCurrentThreadActivityIdIsFullTypeNameSetExplicit(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref string folderPath
            , ref object result
            , ref string fileName
            , ref string content
            , ref CancellationToken cancellationToken
            , ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> entryEnumerator
            , ref KeyValuePair<string, string> entry
            , ref string entryName
            , ref string filePath
            , ref string targetPath
            , ref string entryContent
            , CodeIDECSharpComponent component)
        {
            // A null entryEnumerator throws NullReferenceException here, so this step may only run
            // after the enumerator was obtained.
            entryEnumerator.Dispose();
            flow = 3;
        }

        /// <summary>
        /// Serialization branch on whether STORECATEGORYINSTANCEgetCompareInfo holds any text. Null
        /// and the empty string both count as absent.
        /// </summary>
        private static bool UpgradeToWriterLocksetSize(ref int state
            , ref int flow
            , ref int resumeState
            , ref object result
            , CodeIDECSharpComponent component
            , GH_IO.Serialization.GH_IWriter writer)
        {
            // A non-empty value gives 1 * 1 + 431 = 432, which is the same target as the
            // non-script-files branch above. An absent value gives 431.
            bool hasValue = !string.IsNullOrEmpty(component.STORECATEGORYINSTANCEgetCompareInfo);
            int present = hasValue ? 1 : 0;
            int nextState = present * 1 + 431;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Starts the walk over a parsed method's parameters. Its later steps build the component
        /// parameter list from each ParameterSyntax. The list returned here is null; results
        /// accumulate in the shared variables.
        /// </summary>
        private static List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> SpecialPermissionSetFlagLoggerId(ref int state
            , ref int flow
            , ref int resumeState
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> parameters
            , ref string code
            , ref string[] lines
            , ref object result
            , ref CancellationToken cancellationToken
            , ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree
            , ref Microsoft.CodeAnalysis.SyntaxNode root
            , ref MetadataReferenceProperties referenceProperties
            , ref Microsoft.CodeAnalysis.SemanticModel semanticModel
            , ref MethodDeclarationSyntax methodDeclaration
            , ref Dictionary<string, string> descriptions
            , ref string description
            , ref XDocument documentation
            , ref SeparatedSyntaxList<ParameterSyntax> parameterList
            , ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator
            , ref ParameterSyntax parameter
            , ref SyntaxToken modifier
            , ref string typeName
            , ref ITypeSymbol typeSymbol
            , ref GH_ParamAccess access
            , ref INamedTypeSymbol namedType
            , ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments
            , ref bool isOut
            , ref string argName
            , ref bool isOptional
            , ref bool isPresent
            , CodeIDECSharpComponent component)
        {
            // methodDeclaration must be non-null with a parameter list, otherwise
            // NullReferenceException is thrown. A method with no parameters yields an empty list,
            // and the enumerator then ends at once.
            parameterList = methodDeclaration.ParameterList.Parameters;
            // The SeparatedSyntaxList enumerator is a struct held in a ref variable. Later steps
            // must advance it through parameterEnumerator, not a local copy.
            parameterEnumerator = parameterList.GetEnumerator();
            state = 164;
            List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Checks whether the component's folder-path text is empty and branches on it. It returns
        /// null, with folderPath left unchanged.
        /// </summary>
        private static string IOIsExplicitlyDereferenced(ref int state
            , ref int flow
            , ref int resumeState
            , ref object result
            , ref string folderPath
            , CodeIDECSharpComponent component)
        {
            // The text is read once, so later changes to the property do not affect this decision.
            string text = component.getAssemblyFullNamesetAppDomainManagerType;
            char[] emptyChars = new char[0];
            result = emptyChars;
            // String != compares by value. "" gives isEmpty 1 and state 8. Any other text,
            // including null, gives 0 and state 7, so a null path takes the non-empty branch.
            int isEmpty = text != new string(emptyChars) ? 0 : 1;
            int nextState = isEmpty * 1 + 7;
            state = nextState;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Branch on how the current output parameter is accessed: list access is separated from
        /// every other access kind.
        /// </summary>
        private static void SEPDaySuffGetSignature(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref object result
            , ref object[] outputs
            , ref object[] values
            , ref int inputIndex
            , ref int valueIndex
            , ref object value
            , ref Type valueType
            , ref object instance
            , ref MethodInfo method
            , ref object[] arguments
            , ref MethodInfo converter
            , ref object converted
            , ref Type targetType
            , ref object rawValue
            , ref MethodInfo castMethod
            , ref object[] castArguments
            , ref object[] invokeArguments
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParams
            , ref int outputIndex
            , ref int paramIndex
            , ref Grasshopper.Kernel.GH_ParamAccess access
            , ref System.Reflection.TargetInvocationException invocationError
            , ref System.Exception otherError
            , CodeIDECSharpComponent component
            , Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // List access gives ((1 + -1) * -1) + 225 = 225. Item or tree access gives ((0 + -1) *
            // -1) + 225 = 226, so item and tree share one target.
            int nextState = ((access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 225;
            state = nextState;
        }

        /// <summary>
        /// One pass of the loop over the component's parameters during parameter synchronization.
        /// It moves position and paramIndex forward together and loops while parameters remain.
        /// </summary>
        private static void hashCodeBinaryMethodReturn(ref int state
            , ref int flow
            , ref int resumeState
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputParams
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputParams
            , ref int position
            , ref int paramIndex
            , ref Type paramType
            , ref Grasshopper.Kernel.IGH_Param param
            , ref object instance
            , ref Grasshopper.Kernel.IGH_Param existingParam
            , ref int count
            , ref int index
            , ref Type existingType
            , ref Grasshopper.Kernel.IGH_Param newParam
            , ref Grasshopper.Kernel.IGH_Param replacement
            , CodeIDECSharpComponent component)
        {
            // position advances in step with paramIndex, so the two stay a fixed distance apart
            // through the whole loop.
            int nextPosition = position + 1;
            position = nextPosition;
            int nextParamIndex = paramIndex + 1;
            paramIndex = nextParamIndex;
            // The bound is re-read from component.getIsGenericMethodBackgroundYellow each pass, so
            // adding to that list during the loop extends it. With Count 2 and paramIndex going
            // from 0 to 1, the result is -9 + 184 = 175 and the loop continues; going to 2 gives
            // 184.
            int nextState = (paramIndex < component.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -9 + 184;
            state = nextState;
        }

        /// <summary>
        /// First step of loading a named script. It resolves the script folder and branches on
        /// whether it exists on disk.
        /// </summary>
        private static bool lpvardescFormatBasic(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref string folderPath
            , ref string fileName
            , ref string content
            , ref bool exists
            , ref string filePath
            , ref object result
            , CodeIDECSharpComponent component
            , string scriptName)
        {
            // folderPath is overwritten with the component's current script folder, so later steps
            // of this machine build file paths from it.
            string scriptFolderPath = component.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            // Directory.Exists returns false for null or inaccessible paths rather than throwing.
            // An existing folder gives 15 and a missing one gives 14.
            int folderExists = System.IO.Directory.Exists(folderPath) ? 1 : 0;
            int nextState = folderExists * 1 + 14;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Takes the full variable set of the build-and-run machine but only sets flow. state,
        /// resumeState and every shared variable are left as they were.
        /// </summary>
        private static void GetMinuteGetAppId(ref int state
            , ref int flow
            , ref int resumeState
            , System.Exception error
            , ref string folderPath
            , ref System.Exception caughtError
            , ref object charBuffer
            , ref bool handled
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> selectedParams
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherParams
            , ref string sourceText
            , ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator paramEnumerator
            , ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentParam
            , ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection lastParam
            , ref string declaration
            , ref int index
            , ref string paramName
            , ref string typeName
            , ref string accessText
            , ref string hintText
            , ref string defaultText
            , ref string line
            , ref int count
            , ref Grasshopper.Kernel.GH_ParamAccess access
            , ref string argument
            , ref int argIndex
            , ref string returnText
            , ref int position
            , ref List<string> headerLines
            , ref List<string> bodyLines
            , ref string[] lines
            , ref int lineIndex
            , ref string currentLine
            , ref string trimmedLine
            , ref string prefix
            , ref string suffix
            , ref (int start, int end) range
            , ref string assemblyName
            , ref string xmlPath
            , ref XDocument xmlDocument
            , ref System.Collections.Generic.IEnumerator<string> valueEnumerator
            , ref string currentValue
            , ref string libraryName
            , ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator
            , ref System.ValueTuple<string, string> currentPair
            , ref string pairText
            , ref System.Exception loadError
            , ref ScriptOptions options
            , ref Script<object> script
            , ref Compilation compilation
            , ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics
            , ref string message
            , ref CancellationToken cancellationToken
            , ref ScriptState<object> scriptState
            , ref System.Reflection.MethodInfo method
            , ref System.Exception runError
            , CodeIDECSharpComponent component)
        {
            // flow 1 is the only change this step makes, so the caller decides what follows from
            // that value alone.
            flow = 1;
        }
    }
}
