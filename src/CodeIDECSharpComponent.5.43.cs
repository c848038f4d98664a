/*
 * Holds single steps of a state-machine routine for a Grasshopper C# scripting component. Each
 * static step gets the routine's locals by reference, along with the component, so values written
 * in one step are still there for the next. Each step then sets state to the number of the next
 * step, often chosen with arithmetic on a 0-or-1 flag instead of an if. The steps walk lists of
 * parameter entries and script lines by index, check list or tree access, register output
 * parameters, test Roslyn symbols and strings, and write the script file. Some steps set exitMode,
 * and sometimes resumeState as well, instead of moving state.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
    /// <summary>
    /// Implements a C# (CSharp) scripting component.
    /// </summary>
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks the next step from the access mode of the parameter entry at parameterIndex.
        /// parameterIndex must be a valid index into parameters, or the list indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void SystemEnvironmentResourceManagerReleasingResources(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> parameters, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // For list access the flag is 1, so (1 - 1) * -1 * 3 = 0 and the next state is 308.
            // For any other access it is (0 - 1) * -1 * 3 = 3, giving 311.
            int nextState = ((parameters[parameterIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 308;
            state = nextState;
        }
        
        /// <summary>
        /// Leaves state unchanged and reports the exit through exitMode and resumeState.
        /// </summary>
        private static void setChangeAccessControlFUNCFLAGFIMMEDIATEBIND(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // exitMode 4 goes with a resume point. The later step that continues this path reads
            // resumeState 360.
            exitMode = 4;
            resumeState = 360;
        }
        
        /// <summary>
        /// Has no condition: it always moves on to state 355.
        /// </summary>
        private static void PartitionergetAreAuditRulesCanonical(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            state = 355;
        }
        
        /// <summary>
        /// Handles a generic parameter type. Its first type argument becomes the element type and
        /// the access mode becomes list. namedType must be non-null and have at least one type
        /// argument, or the code throws.
        /// </summary>
        private static List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> RegistryAuditRuleReAllocCoTaskMem(ref int state, ref int exitMode, ref int resumeState, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref string e, ref string[] f, ref object h, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol elementType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // Copies the type arguments into the shared local, so later steps can read them after
            // this step returns.
            System.Collections.Immutable.ImmutableArray<ITypeSymbol> arguments = namedType.TypeArguments;
            typeArguments = arguments;
            // Only the first type argument is used. For a type such as List<double>, elementType
            // becomes double.
            ITypeSymbol firstArgument = typeArguments[0];
            elementType = firstArgument;
            // A generic wrapper is treated as list access. This overrides whatever access the
            // shared local held before.
            GH_ParamAccess listAccess = GH_ParamAccess.list;
            access = listAccess;
            // Continues at state 160, which works with the element type and access set here.
            state = 160;
            // The return value is always null. What this step produces goes out only through the
            // ref locals and state.
            List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> result = default;
            return result;
        }
        
        /// <summary>
        /// Loop test over the component's getReferencedAssemblyLastEvent entries, using index as
        /// the cursor.
        /// </summary>
        private static void AppContextDefaultValuesReplicator(ref int state, ref int exitMode, ref int resumeState, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int index, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // While index is below the count, the flag is 1 and the next state is 1 * -9 + 184 =
            // 175. Once index reaches the count, it is 184. An empty list goes straight to 184.
            int nextState = (index < component.getReferencedAssemblyLastEvent.Count ? 1 : 0) * -9 + 184;
            state = nextState;
        }
        
        /// <summary>
        /// Moves to the next entry in items and tests for the end of the list, much like a for
        /// loop's increment and condition.
        /// </summary>
        private static void getIsFinalFDispatchable(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> items, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int index, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Increments before testing, so index already points at the next entry when the loop
            // body runs again.
            int nextIndex = index + 1;
            index = nextIndex;
            // More entries left gives 1 * -7 + 326 = 319, the body. Past the end it gives 326.
            // With 3 items and index going from 2 to 3, the next state is 326.
            int nextState = (index < items.Count ? 1 : 0) * -7 + 326;
            state = nextState;
        }
        
        /// <summary>
        /// Has no condition: it always jumps to state 173.
        /// </summary>
        private static void ZerosAllInternalsVisible(ref int state, ref int exitMode, ref int resumeState, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            state = 173;
        }
        
        /// <summary>
        /// Trims the accumulated text, resets a working buffer to empty, and restarts the parameter
        /// cursor at zero before the loop at state 317.
        /// </summary>
        private static void GenericParlptcomp(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object boxed, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string text, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string buffer, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Drops the last two characters of text. A 10-character string keeps its first 8. text
            // must have at least two characters, or Substring throws ArgumentOutOfRangeException.
            string trimmed = text.Substring(0, text.Length - 2);
            text = trimmed;
            // The empty char array is also stored in the shared boxed local. It does not affect
            // the result.
            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            boxed = emptyObject;
            // new string over an empty char array gives an empty string, so buffer starts empty
            // for the next pass.
            string emptyText = new string(emptyChars);
            buffer = emptyText;
            // parameterIndex restarts at 0, so the steps that read parameters[parameterIndex]
            // begin from the first entry.
            int firstIndex = 0;
            parameterIndex = firstIndex;
            state = 317;
        }
        
        /// <summary>
        /// Loop test over getReferencedAssemblyLastEvent in a data-access path, where index is the
        /// cursor.
        /// </summary>
        private static void MonitoringTotalProcessorTimeHMACRIPEMD(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] h, ref int index, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
        {
            // index below the count gives 1 * -12 + 215 = 203. Otherwise it gives 215, which
            // leaves the loop. With 0 entries it goes straight to 215.
            int nextState = (index < component.getReferencedAssemblyLastEvent.Count ? 1 : 0) * -12 + 215;
            state = nextState;
        }
        
        /// <summary>
        /// Clears a component field and sets exitMode to 0 as this path's final action.
        /// </summary>
        private static void PropertyAccessorBarrierPhaseFinished(ref int state, ref int exitMode, ref int resumeState, CodeIDECSharpComponent component)
        {
            // Setting ConsoleCancelEventArgsAsyncRenewal to null drops what the component held
            // there, so later code sees no value.
            component.ConsoleCancelEventArgsAsyncRenewal = null;
            exitMode = 0;
        }
        
        /// <summary>
        /// Loop body that builds one output parameter from the entry at index and registers it on
        /// the component, then advances the counters and tests for the end.
        /// </summary>
        private static void UtfXmlMethodSemanticsAttributes(ref int state, ref int exitMode, ref int resumeState, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object boxed, ref IGH_Param l, ref int count, ref int index, ref Type paramType, ref IGH_Param p, ref IGH_Param param, CodeIDECSharpComponent component)
        {
            // paramType must be a type with a public parameterless constructor that implements
            // IGH_Param. Otherwise CreateInstance or the cast throws.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(paramType);
            param = created;
            // Name and NickName both come from the entry's Name, so the two show the same text.
            param.Name = component.getReferencedAssemblyLastEvent[index].Name;
            param.NickName = component.getReferencedAssemblyLastEvent[index].Name;
            IGH_Param described = param;
            char[] emptyChars;
            object emptyObject;
            string description;
            // A null Description becomes an empty string, so the parameter never receives a null
            // description.
            if (component.getReferencedAssemblyLastEvent[index].Description == null)
            {
                emptyChars = new char[0];
                emptyObject = emptyChars;
                boxed = emptyObject;
                description = new string(emptyChars);
            }
            else description = component.getReferencedAssemblyLastEvent[index].Description;
            // The description is set through the same instance as param, since described refers to
            // it.
            described.Description = description;
            // The access mode (item, list or tree) is copied from the entry, so the output matches
            // what was declared.
            param.Access = component.getReferencedAssemblyLastEvent[index].Access;
            // Registration order follows index order, so outputs appear in the same order as the
            // entries.
            component.Params.RegisterOutputParam(param);
            // count and index both go up by one, so count tracks how many outputs this loop has
            // registered.
            int nextCount = count + 1;
            count = nextCount;
            int nextIndex = index + 1;
            index = nextIndex;
            // More entries left gives 1 * -9 + 194 = 185, another pass. After the last entry the
            // next state is 194.
            int nextState = (index < component.getReferencedAssemblyLastEvent.Count ? 1 : 0) * -9 + 194;
            state = nextState;
        }
        
        /// <summary>
        /// Moves to the next line in lines and tests for the end of the array.
        /// </summary>
        private static void ParseNumbersAsyncStateMachineAttribute(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] lines, ref int lineIndex, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Increments before testing, so lineIndex names the next line when the loop body runs.
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            // lineIndex below lines.Length gives 1 * -7 + 345 = 338, the loop body. At the end it
            // gives 345. For 4 lines, going from index 3 to 4 gives 345.
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -7 + 345;
            state = nextState;
        }
        
        /// <summary>
        /// Branches on whether the shared access mode is tree.
        /// </summary>
        private static void CallConvMaskIsBitProcess(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Tree access gives (1 - 1) * -1 * 1 + 227 = 227. Item or list access gives (0 - 1) *
            // -1 * 1 + 227 = 228.
            int nextState = ((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 227;
            state = nextState;
        }
        
        /// <summary>
        /// Final step of a boolean routine. It hands back the result the earlier steps computed and
        /// sets exitMode to 0.
        /// </summary>
        private static bool opImplicitsetSign(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> h, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer i, ref IEnumerator<string> j, ref string k, ref string l, ref bool result, CodeIDECSharpComponent n)
        {
            // result is read before exitMode changes. Its value is whatever earlier steps stored,
            // false if none did.
            bool value = result;
            exitMode = 0;
            return value;
        }
        
        /// <summary>
        /// Resolves the parameter type for the entry at index, then branches on whether inputIndex
        /// is still within the component's input parameters.
        /// </summary>
        private static void CurrencygetDeclaredNestedTypesd(ref int state, ref int exitMode, ref int resumeState, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int inputIndex, ref int index, ref Type paramType, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // The entry's Type is passed through a helper, and the Type it returns is what later
            // steps instantiate.
            Type resolved = System.Runtime.CompilerServices.ConvIHaveHour.ApplicationBasePathCONNECTDATA.IsAppEarlierThanWindowsPhoneMangoGetCustomAttribute(component.getReferencedAssemblyLastEvent[index].Type);
            paramType = resolved;
            // inputIndex within Params.Input gives (1 - 1) * -1 * 3 + 177 = 177. Otherwise (0 - 1)
            // * -1 * 3 gives 3 and the next state is 180.
            int nextState = ((inputIndex < component.Params.Input.Count ? 1 : 0) + -1) * -1 * 3 + 177;
            state = nextState;
        }
        
        /// <summary>
        /// Starts iterating over items for the steps at state 254 and beyond.
        /// </summary>
        private static string GetMethodBaseFromMethodMessageIsFirstRun(ref int state, ref int exitMode, ref int resumeState, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> items, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator enumerator, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // List<string>.Enumerator is a struct. Storing it in the ref local lets later steps
            // advance that stored copy and keep its position between steps. If items changes while
            // it is in use, MoveNext throws InvalidOperationException.
            List<string>.Enumerator itemEnumerator = items.GetEnumerator();
            enumerator = itemEnumerator;
            // The return value is always null. The enumerator goes out through the ref local.
            state = 254;
            string result = default;
            return result;
        }
        
        /// <summary>
        /// Writes the script to the folder the component reports, together with its component
        /// identifier, then sets exitMode to 0.
        /// </summary>
        private static void BindToStorageIChannelReceiver(ref int state, ref int exitMode, ref int resumeState, ref object d, CodeIDECSharpComponent component)
        {
            // GetScriptFolderPath is evaluated first, and its result is the folder argument passed
            // to WriteScriptFile.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitMode = 0;
        }
        
        /// <summary>
        /// Leaves state unchanged and reports the exit through exitMode and resumeState.
        /// </summary>
        private static void getIsGuestItems(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
        {
            // exitMode 7 goes with resume point 443, the value a later step reads.
            exitMode = 7;
            resumeState = 443;
        }
        
        /// <summary>
        /// Branches on whether a named type symbol was found.
        /// </summary>
        private static bool SafeArrayRankMismatchExceptionMatchAnyKeyword(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree h, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol symbol, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // isMissing is 0 when the symbol exists and 1 when it is null. It picks the next step
            // without an if on state.
            int isMissing;
            if (symbol != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            // A found symbol gives 0 * 2 + 123 = 123. A null symbol gives 1 * 2 + 123 = 125.
            int nextState = isMissing * 2 + 123;
            state = nextState;
            // The return value is always false. The branch is reported only through state.
            bool result = default;
            return result;
        }
        
        /// <summary>
        /// Picks the next step by checking whether the parameter entry at parameterIndex has tree
        /// access. parameterIndex must be a valid index into parameters.
        /// </summary>
        private static void StringComparerIBindableIterableOrIIterable(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> parameters, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Tree access gives (1 - 1) * -1 * 3 + 312 = 312. Item or list access gives 3 + 312 =
            // 315.
            int nextState = ((parameters[parameterIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 3 + 312;
            state = nextState;
        }
        
        /// <summary>
        /// Branches on whether value is the empty string.
        /// </summary>
        private static void NotifyOfCrossThreadDependencyShaForNonSecretPurposes(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref object boxed, ref string h, ref string i, ref CancellationToken j, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string value, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            // value is copied before the comparison, so the check sees the value as this step
            // begins.
            string current = value;
            // The empty char array is also stored in boxed. It only supplies the empty string for
            // the comparison.
            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            boxed = emptyObject;
            int isEmpty;
            // String equality compares content. A null value is not equal to the empty string, so
            // null takes the non-empty branch.
            if (current != new string(emptyChars)) isEmpty = 0; else
            {
                isEmpty = 1;
            }
            // A non-empty or null value gives 0 * 2 + 67 = 67. An empty string gives 69.
            int nextState = isEmpty * 2 + 67;
            state = nextState;
        }
        
        /// <summary>
        /// Passes value to a component method, then reports an exit with a resume point.
        /// </summary>
        private static void VoidTaskResultMngdNativeArrayMarshaler(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref string h, ref string value, ref string j, ref Exception k, CodeIDECSharpComponent component)
        {
            // The call runs before exitMode is set. If it throws, exitMode and resumeState stay
            // unchanged.
            component.ExportedTypePinnableBufferCache(value);
            // exitMode 4 goes with resume point 428, which the step continuing this path reads.
            exitMode = 4;
            resumeState = 428;
        }
    }
}
