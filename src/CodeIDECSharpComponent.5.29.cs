/*
 * Holds single-step pieces of a state machine for a Grasshopper component that builds and runs C#
 * scripts with Roslyn. Each static step takes the machine's locals by reference, does one small
 * piece of work, and writes a state number into nextState to pick the step that runs next. The
 * work includes checking the script file and folder, walking a base-type chain, registering output
 * parameters, running a compiled script and joining text lines. Steps that leave the normal flow
 * set exitKind, and some also set resumeState, instead of nextState. Most two-way choices are
 * coded as branch * step + base, so each outcome lands on a fixed state number.
 */
using System;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
            /// <summary>
            /// Chooses the step after the lookup done on text5: when the returned object has a
            /// non-null Name the machine goes to state 339, otherwise to 340. Only nextState is
            /// written; every other ref argument is left as it came in.
            /// </summary>
            private static void VTBLOBgetSHA(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text1, ref System.Exception caughtError, ref object boxed, ref bool flag, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> descriptors, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherDescriptors, ref string text2, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator descriptorEnumerator, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection descriptor, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection otherDescriptor, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref string text10, ref int count2, ref string text11, ref int count3, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] parts, ref int count4, ref string text12, ref string text13, ref string text14, ref string text15, ref System.ValueTuple<int, int> range, ref string text16, ref string text17, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text18, ref string text19, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text20, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text21, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception lastError, CodeIDECSharpComponent component)
                        {
                            int branch;
                            // branch is 0 for a found Name and 1 for a null Name; it is used only
                            // as a multiplier in the state arithmetic below.
                            if (Microsoft.CodeAnalysis.PropertiesToSetPrivate.LdarggetReturnXmlElementName.setShortTimePatterngetMethodName.DateTimeOffsetMarshalerIReadOnlyDictionary(text5).Name != null) branch = 0; else {
                                branch = 1;
                            }
                            // With a step of 1 and a base of 339, a non-null Name gives 0 * 1 +
                            // 339 = 339 and a null Name gives 1 * 1 + 339 = 340.
                            int target = branch * 1 + 339;
                            nextState = target;
                        }
            /// <summary>
            /// Begins collecting descriptors: it puts a new empty list into descriptors, records
            /// the component's script file path in scriptPath, and branches on whether that file is
            /// on disk. The method's own return value is always the default null, so later steps
            /// must read descriptors and nextState rather than the value returned here.
            /// </summary>
            private static System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> GetNumericValueEvidenceEnumerator(ref int nextState, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> descriptors, ref string scriptPath, ref string[] parts, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode rootNode, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax methodDeclaration, ref System.Collections.Generic.Dictionary<string, string> lookup, ref string text1, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken token, ref string text2, ref Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool flag1, ref string text3, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
                        {
                            // A new list is made on each pass through this step, so the
                            // descriptors gathered afterwards never include entries from an
                            // earlier pass.
                            System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list = new System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>();
                            descriptors = list;
                            // The path is kept in scriptPath so that later steps working on the
                            // same file can reuse it without asking the component again.
                            string path = component.GetScriptFilePath();
                            scriptPath = path;
                            // An existing file gives 1 * 1 + 147 = 148, and a missing file gives 0
                            // * 1 + 147 = 147. Any path for which File.Exists returns false,
                            // including a null or malformed one, takes the 147 branch rather than
                            // throwing.
                            int target = (System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 147;
                            nextState = target;
                            System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> result = default;
                            return result;
                        }
            /// <summary>
            /// Closes its path with exitKind 0 and a result of false; nextState and the other ref
            /// values are not changed.
            /// </summary>
            private static bool getCustomErrorsModeSetShadowCopyFiles(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text1, ref object boxed, ref System.Collections.Generic.HashSet<string> seen, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions option, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text2, ref string text3, ref bool flag, CodeIDECSharpComponent component)
                        {
                            bool value = false;
                            exitKind = 0;
                            return value;
                        }
            /// <summary>
            /// Produces the final text by joining lines6 with the platform newline and sets
            /// exitKind 0. For example, the lines "a" and "b" give "a" + Environment.NewLine + "b".
            /// An empty list gives an empty string, and a null lines6 makes string.Join throw
            /// ArgumentNullException.
            /// </summary>
            private static string TokenSandBoxInertSEPSpace(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR kind, ref object boxed, ref string text1, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator1, ref System.Collections.Generic.List<string> lines2, ref System.Collections.Generic.List<string> lines3, ref string[] parts, ref int index, ref string text2, ref string text3, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator2, ref string text4, ref System.Collections.Generic.List<string> lines4, ref System.Collections.Generic.List<string> lines5, ref string text5, ref string text6, ref string text7, ref System.Collections.Generic.List<string> lines6, string input)
                        {
                            string joined = string.Join(Environment.NewLine, lines6);
                            exitKind = 0;
                            return joined;
                        }
            /// <summary>
            /// Compares the number of input parameters the component has with the number of
            /// descriptors gathered for the script, and branches on the result.
            /// </summary>
            private static void EnumHelpersetGuid(ref int nextState, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> descriptors, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherDescriptors, ref int count1, ref int count2, ref System.Type paramType1, ref Grasshopper.Kernel.IGH_Param param1, ref object boxed, ref Grasshopper.Kernel.IGH_Param param2, ref int counter, ref int index, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param param3, ref Grasshopper.Kernel.IGH_Param param, CodeIDECSharpComponent component)
                        {
                            // With 3 inputs and 2 descriptors the test is true, giving 1 * -2 +
                            // 171 = 169. With equal counts, or with fewer inputs than descriptors,
                            // it gives 171.
                            int target = (component.Params.Input.Count > descriptors.Count ? 1 : 0) * -2 + 171;
                            nextState = target;
                        }
            /// <summary>
            /// Advances one level up the inheritance chain held in baseType and decides whether the
            /// walk is over. Callers repeat this step to climb from a class toward its root type.
            /// baseType must be non-null on entry, or the property read throws
            /// NullReferenceException.
            /// </summary>
            private static bool getWindowHeightFormKCDisallowUnassigned(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode rootNode, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol scriptType, ref bool flag1, ref bool flag2, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isMatch, ref System.Exception caughtError, ref string text1, string code)
                        {
                            // The cast to ITypeSymbol is there only to reach the BaseType
                            // property. For a class that derives straight from object, the first
                            // call moves baseType to object and the next call moves it to null.
                            Microsoft.CodeAnalysis.INamedTypeSymbol next = ((Microsoft.CodeAnalysis.ITypeSymbol)baseType).BaseType;
                            baseType = next;
                            int branch;
                            // A null baseType means the chain has run past its root type and there
                            // is nothing left to climb.
                            if (baseType == null) branch = 0; else {
                                branch = 1;
                            }
                            // A null result gives 0 * -5 + 127 = 127, which leaves the walk. A
                            // non-null result gives 1 * -5 + 127 = 122, which carries on.
                            int target = branch * -5 + 127;
                            nextState = target;
                            // The returned bool is always the default false here; the useful
                            // outcome is the new baseType and nextState.
                            bool value = default;
                            return value;
                        }
            /// <summary>
            /// Moves straight to state 440 with no test. The returned bool is always the default
            /// false.
            /// </summary>
            private static bool PKCSMaskGenerationMethodcFuncs(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text1, ref object boxed, ref System.Collections.Generic.HashSet<string> seen, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions option, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text2, ref string text3, ref bool flag, CodeIDECSharpComponent component)
                        {
                            nextState = 440;
                            bool value = default;
                            return value;
                        }
            /// <summary>
            /// Branches on whether the descriptor at index takes a data tree as its access kind.
            /// index must lie within descriptors, or the list indexer throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            private static void InterfaceMarshalerGetApplicationProperties(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text1, ref System.Exception caughtError, ref object boxed, ref bool flag, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> descriptors, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherDescriptors, ref string text2, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator descriptorEnumerator, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection descriptor, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection otherDescriptor, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref string text10, ref int count2, ref string text11, ref int count3, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] parts, ref int count4, ref string text12, ref string text13, ref string text14, ref string text15, ref System.ValueTuple<int, int> range, ref string text16, ref string text17, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text18, ref string text19, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text20, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text21, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception lastError, CodeIDECSharpComponent component)
                        {
                            // The formula turns true into 342 and false into 345. Tree access
                            // gives (1 - 1) * -1 * 3 + 342 = 342, while item or list access gives
                            // (0 - 1) * -1 * 3 + 342 = 3 + 342 = 345.
                            int target = ((descriptors[index].Access == Grasshopper.Kernel.GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 3 + 342;
                            nextState = target;
                        }
            /// <summary>
            /// Branches on whether the component's script folder exists. The returned bool is
            /// always the default false; only nextState carries the result.
            /// </summary>
            private static bool RemotingSurrogateGetClientContextSink(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text1, ref object boxed, ref System.Collections.Generic.HashSet<string> seen, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions option, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text2, ref string text3, ref bool flag, CodeIDECSharpComponent component)
                        {
                            // An existing folder gives 1 * 1 + 434 = 435, and a missing folder
                            // gives 0 * 1 + 434 = 434.
                            int target = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 434;
                            nextState = target;
                            bool value = default;
                            return value;
                        }
            /// <summary>
            /// Only sets exitKind to 0; the XML nodes and other ref values passed in are left
            /// unchanged.
            /// </summary>
            private static void getFlagsGetView(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Xml.XmlDocument xmlDocument, ref System.Xml.XmlNode rootNode, ref string text5, ref bool flag, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute1, ref System.Xml.XmlNode node2, ref System.IDisposable disposable, ref System.Xml.XmlElement element1, ref System.Xml.XmlAttribute attribute2, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text6, ref System.Exception caughtError, CodeIDECSharpComponent component)
                        {
                            exitKind = 0;
                        }
            /// <summary>
            /// Closes the string enumerator before leaving with exitKind 1, so it is released even
            /// though the loop that used it did not run to its end. textEnumerator must be non-null
            /// here.
            /// </summary>
            private static void AnsiBSTRMarshalerAuthenticationType(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text1, ref System.Exception caughtError, ref object boxed, ref bool flag, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> descriptors, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherDescriptors, ref string text2, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator descriptorEnumerator, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection descriptor, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection otherDescriptor, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref string text10, ref int count2, ref string text11, ref int count3, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] parts, ref int count4, ref string text12, ref string text13, ref string text14, ref string text15, ref System.ValueTuple<int, int> range, ref string text16, ref string text17, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text18, ref string text19, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text20, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text21, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception lastError, CodeIDECSharpComponent component)
                        {
                            textEnumerator.Dispose();
                            exitKind = 1;
                        }
            /// <summary>
            /// Branches on whether an XML node was found: a non-null node2 gives 0 * 3 + 485 = 485,
            /// and a null node2 gives 1 * 3 + 485 = 488.
            /// </summary>
            private static void GetTypeCodeCompatibilityFlag(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Xml.XmlDocument xmlDocument, ref System.Xml.XmlNode rootNode, ref string text5, ref bool flag, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute1, ref System.Xml.XmlNode node2, ref System.IDisposable disposable, ref System.Xml.XmlElement element1, ref System.Xml.XmlAttribute attribute2, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text6, ref System.Exception caughtError, CodeIDECSharpComponent component)
                        {
                            int branch;
                            if (node2 != null) branch = 0; else {
                                branch = 1;
                            }
                            int target = branch * 3 + 485;
                            nextState = target;
                        }
            /// <summary>
            /// Starts an index loop by setting both counter and index to 0 before moving to state
            /// 193. These are the two values that the output-registering step below advances, so it
            /// begins at the first entry of getIsGenericMethodBackgroundYellow.
            /// </summary>
            private static void getTwoDigitYearMaxIndexOfKey(ref int nextState, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> descriptors, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherDescriptors, ref int count1, ref int count2, ref System.Type paramType1, ref Grasshopper.Kernel.IGH_Param param1, ref object boxed, ref Grasshopper.Kernel.IGH_Param param2, ref int counter, ref int index, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param param3, ref Grasshopper.Kernel.IGH_Param param, CodeIDECSharpComponent component)
                        {
                            int first = 0;
                            counter = first;
                            int second = 0;
                            index = second;
                            nextState = 193;
                        }
            /// <summary>
            /// Moves to state 91 with no test and returns the default null list; lines is left as
            /// it was.
            /// </summary>
            private static System.Collections.Generic.List<string> OleAutBinderReleaseVarDesc(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<string> lines, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string text1, ref string text2, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text3, ref System.Exception caughtError, string input, CodeIDECSharpComponent component)
                        {
                            nextState = 91;
                            System.Collections.Generic.List<string> value = default;
                            return value;
                        }
            /// <summary>
            /// One pass of the loop that turns each entry of getIsGenericMethodBackgroundYellow
            /// into a registered output parameter. It builds a parameter of type paramType, copies
            /// the entry's name, description and access onto it, registers it, and then advances
            /// counter and index.
            /// </summary>
            private static void GetTypeFromCLSIDGetSigOfMethodDef(ref int nextState, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> descriptors, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherDescriptors, ref int count1, ref int count2, ref System.Type paramType1, ref Grasshopper.Kernel.IGH_Param param1, ref object boxed, ref Grasshopper.Kernel.IGH_Param param2, ref int counter, ref int index, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param param3, ref Grasshopper.Kernel.IGH_Param param, CodeIDECSharpComponent component)
                        {
                            // Activator.CreateInstance needs paramType to have a public
                            // parameterless constructor. The cast throws InvalidCastException if
                            // the created object does not implement IGH_Param.
                            Grasshopper.Kernel.IGH_Param created = (Grasshopper.Kernel.IGH_Param)System.Activator.CreateInstance(paramType);
                            param = created;
                            // The same entry Name is used for both Name and NickName, so the
                            // output shows that text whichever naming mode is in use.
                            param.Name = component.getIsGenericMethodBackgroundYellow[index].Name;
                            param.NickName = component.getIsGenericMethodBackgroundYellow[index].Name;
                            Grasshopper.Kernel.IGH_Param described = param;
                            object chars;
                            string description;
                            // A missing description is replaced with an empty string built from a
                            // zero-length char array, so Description is never set to null. The
                            // same empty array is also stored in boxed.
                            if (component.getIsGenericMethodBackgroundYellow[index].Description == null)
                            {
                                char[] empty = new char[0];
                                chars = empty;
                                boxed = chars;
                                description = new string(empty);
                            }
                            else description = component.getIsGenericMethodBackgroundYellow[index].Description;
                            described.Description = description;
                            // The access kind is copied from the entry, so an entry marked as tree
                            // or list access yields an output that holds data in that form.
                            param.Access = component.getIsGenericMethodBackgroundYellow[index].Access;
                            // Registration adds the parameter after any outputs already on the
                            // component, so the order of registration becomes the order of
                            // outputs.
                            component.Params.RegisterOutputParam(param);
                            // counter and index always rise together in this step. The skip step
                            // below raises only index, so after skips counter is smaller than
                            // index.
                            int nextCounter = counter + 1;
                            counter = nextCounter;
                            int nextIndex = index + 1;
                            index = nextIndex;
                            // For a list of 2 entries, the first pass moves index from 0 to 1 and
                            // gives 1 * -9 + 194 = 185, which loops again. The second pass reaches
                            // index 2 and gives 0 * -9 + 194 = 194, which leaves the loop.
                            int target = (index < component.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -9 + 194;
                            nextState = target;
                        }
            /// <summary>
            /// Only sets exitKind to 0; nothing else is read or written.
            /// </summary>
            private static void EnqueueManagedThreadId(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Exception caughtError, CodeIDECSharpComponent component)
                        {
                            exitKind = 0;
                        }
            /// <summary>
            /// Ends its path with exitKind 0 and a result of false; input and the text values are
            /// not read.
            /// </summary>
            private static bool MinuteManualResetEventSlim(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text1, ref string text2, ref string text3, ref bool flag, ref string text4, ref object boxed, CodeIDECSharpComponent component, string input)
                        {
                            bool value = false;
                            exitKind = 0;
                            return value;
                        }
            /// <summary>
            /// Leaves the normal flow with exitKind 3 and records 307 in resumeState as the state
            /// to continue at. The returned string is the default null.
            /// </summary>
            private static string MLangDecodergetExceptionFallback(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR kind, ref object boxed, ref string text1, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator1, ref System.Collections.Generic.List<string> lines2, ref System.Collections.Generic.List<string> lines3, ref string[] parts, ref int index, ref string text2, ref string text3, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator2, ref string text4, ref System.Collections.Generic.List<string> lines4, ref System.Collections.Generic.List<string> lines5, ref string text5, ref string text6, ref string text7, ref System.Collections.Generic.List<string> lines6, string input)
                        {
                            exitKind = 3;
                            resumeState = 307;
                            string value = default;
                            return value;
                        }
            /// <summary>
            /// Moves to state 216 with no test; the data-access object and reflection values are
            /// not touched.
            /// </summary>
            private static void CompletionActionInvokerGAC(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object boxed, ref object[] args1, ref object[] args2, ref int count1, ref int count2, ref object instance1, ref System.Type type1, ref object instance2, ref System.Reflection.MethodInfo method1, ref object[] args3, ref System.Reflection.MethodInfo method2, ref object instance3, ref System.Type type2, ref object instance4, ref System.Reflection.MethodInfo method3, ref object[] args4, ref object[] args5, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> descriptors, ref int count3, ref int count4, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception caughtError, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
                        {
                            nextState = 216;
                        }
            /// <summary>
            /// Clears text1 to null before moving to state 118, so the steps that follow start
            /// without a leftover value in it.
            /// </summary>
            private static bool FullTrustZoneTrustedgetMember(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode rootNode, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol scriptType, ref bool flag1, ref bool flag2, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isMatch, ref System.Exception caughtError, ref string text1, string code)
                        {
                            text1 = null;
                            nextState = 118;
                            bool value = default;
                            return value;
                        }
            /// <summary>
            /// Skips the current entry of getIsGenericMethodBackgroundYellow: it advances index
            /// without registering anything or changing counter. It then runs the same loop test as
            /// the registering step, so both steps share the states 185 and 194.
            /// </summary>
            private static void getStartTokenBasedSetEnumerator(ref int nextState, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> descriptors, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherDescriptors, ref int count1, ref int count2, ref System.Type paramType1, ref Grasshopper.Kernel.IGH_Param param1, ref object boxed, ref Grasshopper.Kernel.IGH_Param param2, ref int counter, ref int index, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param param3, ref Grasshopper.Kernel.IGH_Param param, CodeIDECSharpComponent component)
                        {
                            int nextIndex = index + 1;
                            index = nextIndex;
                            // With 5 entries and index moving from 4 to 5, the result is 0 * -9 +
                            // 194 = 194 and the loop ends. Any smaller new index gives 1 * -9 +
                            // 194 = 185.
                            int target = (index < component.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -9 + 194;
                            nextState = target;
                        }
            /// <summary>
            /// Sets flag to true, then leaves with exitKind 6 and records 22 in resumeState. The
            /// flag is set first so that it holds true whatever runs after the exit.
            /// </summary>
            private static bool StateMachineTypeIsSecurityCritical(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text1, ref string text2, ref string text3, ref bool flag, ref string text4, ref object boxed, CodeIDECSharpComponent component, string input)
                        {
                            bool flagValue = true;
                            flag = flagValue;
                            exitKind = 6;
                            resumeState = 22;
                            bool value = default;
                            return value;
                        }
            /// <summary>
            /// Runs the compiled script and stores its return value on the component as MoveFileJ,
            /// then branches on whether a value came back.
            /// </summary>
            private static void CallerFilePathAttributeSelectMethod(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text1, ref System.Exception caughtError, ref object boxed, ref bool flag, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> descriptors, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherDescriptors, ref string text2, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator descriptorEnumerator, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection descriptor, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection otherDescriptor, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref string text10, ref int count2, ref string text11, ref int count3, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] parts, ref int count4, ref string text12, ref string text13, ref string text14, ref string text15, ref System.ValueTuple<int, int> range, ref string text16, ref string text17, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text18, ref string text19, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text20, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text21, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception lastError, CodeIDECSharpComponent component)
                        {
                            Microsoft.CodeAnalysis.Scripting.Script<object> runner = script;
                            // The token is reset to its default, which can never be cancelled, so
                            // the run goes until the script finishes or fails.
                            cancellationToken = default(System.Threading.CancellationToken);
                            // Reading .Result blocks the calling thread until the script
                            // completes. An exception thrown by the script reaches the caller
                            // wrapped in an AggregateException. No globals object and no catch
                            // filter are passed.
                            Microsoft.CodeAnalysis.Scripting.ScriptState<object> state = runner.RunAsync((object)null, (System.Func<System.Exception, bool>)null, cancellationToken).Result;
                            scriptState = state;
                            component.MoveFileJ = scriptState.ReturnValue;
                            // A script that returns a value gives 0 * 2 + 406 = 406, and a script
                            // with a null return value gives 1 * 2 + 406 = 408.
                            int branch;
                            if (component.MoveFileJ != null) branch = 0; else {
                                branch = 1;
                            }
                            int target = branch * 2 + 406;
                            nextState = target;
                        }
            /// <summary>
            /// Branches only on flag1: true gives 1 * 1 + 136 = 137, and false gives 136. The
            /// returned bool is always the default false.
            /// </summary>
            private static bool GetAdjustmentRulesIsHeldByCurrentThread(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode rootNode, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol scriptType, ref bool flag1, ref bool flag2, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isMatch, ref System.Exception caughtError, ref string text1, string code)
                        {
                            int target = (flag1 ? 1 : 0) * 1 + 136;
                            nextState = target;
                            bool value = default;
                            return value;
                        }
            /// <summary>
            /// Finds the file location of the assembly that defines CodeIDEScriptBase and branches
            /// on whether a location was returned.
            /// </summary>
            private static void DefineLabelSetObserved(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text1, ref object boxed, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string text4, ref string assemblyPath, ref string text5, ref string text6, CodeIDECSharpComponent component)
                        {
                            // The path is kept in assemblyPath so that later steps can use the
                            // same location without looking it up again.
                            string location = typeof(CodeIDEScriptBase).Assembly.Location;
                            assemblyPath = location;
                            int branch;
                            // Only null is tested: a returned location gives 0 * 3 + 66 = 66, and
                            // a null location gives 1 * 3 + 66 = 69.
                            if (assemblyPath != null) branch = 0; else {
                                branch = 1;
                            }
                            int target = branch * 3 + 66;
                            nextState = target;
                        }
            /// <summary>
            /// Advances the enumerator over string pairs and branches on whether another pair
            /// exists.
            /// </summary>
            private static void GetElementTypeTraceLoggingEventTypes(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string text1, ref System.Exception caughtError, ref object boxed, ref bool flag, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> descriptors, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> otherDescriptors, ref string text2, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator descriptorEnumerator, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection descriptor, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection otherDescriptor, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref string text10, ref int count2, ref string text11, ref int count3, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] parts, ref int count4, ref string text12, ref string text13, ref string text14, ref string text15, ref System.ValueTuple<int, int> range, ref string text16, ref string text17, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text18, ref string text19, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text20, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text21, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception lastError, CodeIDECSharpComponent component)
                        {
                            // A pair being available gives 1 * -5 + 397 = 392, which handles it.
                            // An exhausted enumerator gives 0 * -5 + 397 = 397, which leaves the
                            // loop. MoveNext has already moved the enumerator, so the current pair
                            // must be read after this step and not before it.
                            int target = (pairEnumerator.MoveNext() ? 1 : 0) * -5 + 397;
                            nextState = target;
                        }
    }
}
