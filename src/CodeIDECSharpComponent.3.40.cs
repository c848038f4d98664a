/*
 * Each static helper here runs one step of a larger routine for a Grasshopper C# script component,
 * and they share nothing except what passes through their arguments. Every local of that routine
 * is passed by ref along with the component instance, so values one helper stores, such as a
 * parameter enumerator or a semantic model result, are read by later helpers. The next step is
 * chosen by writing a number into _stateMachine_, or by setting _instructionIndex_ and
 * _exceptionTableIndex. The steps cover walking a method's parameters with Roslyn, matching XML
 * node text, checking files and Grasshopper access kinds, joining lines, reporting errors and
 * writing the script file. Most return values are defaults; the real results land in the ref
 * arguments.
 */
#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Handles one method parameter during the walk started by
        /// TYPEFLAGFREVERSEBINDgetRegisteredHandlers. It records the parameter's name and declared
        /// type, resets the access kind to item, and branches on whether the type is a named type.
        /// The returned list is always null; callers must read the ref arguments instead.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> getHasValuePrevStack(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> _continuationStack_,ref string _outputCSharp,ref string[] _paramNames,ref object _returnValue,ref CancellationToken _cancellationToken,ref SyntaxTree _syntaxTree,ref SyntaxNode _root,ref MetadataReferenceProperties _referenceProperties,ref SemanticModel _semanticModel,ref MethodDeclarationSyntax _methodDeclarationSyntax,ref Dictionary<string, string> _inputDataAccessList,ref string _exLine,ref XDocument _xmlScriptTemplates,ref SeparatedSyntaxList<ParameterSyntax> _parameterList,ref SeparatedSyntaxList<ParameterSyntax>.Enumerator _parameterList_enumerator,ref ParameterSyntax _param,ref SyntaxToken _childNode,ref string _name,ref ITypeSymbol _typeSymbol,ref GH_ParamAccess _inputAccess,ref INamedTypeSymbol _namedType,ref ImmutableArray<ITypeSymbol> _typeArgs,ref bool _mode,ref string _typeText,ref bool _isList,ref bool _isTree,CodeIDECSharpComponent __this)
        {
            // Current is only valid after MoveNext has returned true on the enumerator, so the
            // step that advances the enumerator must run before this one.
            ParameterSyntax current = _parameterList_enumerator.Current;
            _param=current;
            SyntaxToken identifier = _param.Identifier;
            _childNode=identifier;
            string text = _childNode.Text;
            _name=text;
            SemanticModel model = _semanticModel;
            ParameterSyntax parameter = _param;
            // The token is reset to default, so the symbol lookup below can't be cancelled.
            _cancellationToken=default(CancellationToken);
            // The null-forgiving operator assumes the semantic model resolves a symbol for every
            // parameter of the method. A parameter without a symbol would make the .Type read
            // throw.
            ITypeSymbol type = CSharpExtensions.GetDeclaredSymbol(model,parameter,_cancellationToken)!.Type;
            _typeSymbol=type;
            // Every parameter starts as item access. Later steps can widen it to list or tree once
            // generic type arguments are inspected.
            GH_ParamAccess access = GH_ParamAccess.item;
            _inputAccess=access;
            // The "as" cast yields null for types that aren't named types, such as arrays or type
            // parameters. The null-forgiving store doesn't change that; the null check below
            // handles it.
            INamedTypeSymbol? namedType = _typeSymbol as INamedTypeSymbol;
            _namedType=namedType!;
            int offset;
            if ((object?)_namedType != null)
                offset = 0;
            else
                offset = 1;
            // A named type gives offset 0 and goes to state 153. Any other type gives offset 1 and
            // goes to 154.
            _stateMachine_ = 1 * offset + 153;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result = default(List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>)!;
            return result;
        }

        /// <summary>
        /// Compares the current XML node's inner text with _item and picks the next state from the
        /// result. Nothing else is changed.
        /// </summary>
        private static void CDSCollectionETWBCLProviderIsValidAttributeValue(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref object _returnValue,ref string _inputName,ref string _item,ref string _defaultValue,ref string _xpath,ref XmlDocument _xmlDoc,ref XmlNode _templateNode,ref string _replacement,ref bool _found,ref IEnumerator _enumerator,ref XmlNode _node,ref XmlAttribute _attr,ref XmlNode _currentNode,ref IDisposable _disposable,ref XmlElement _element,ref XmlAttribute _attribute2,ref XmlElement _element2,ref XmlElement _element3,ref string _xmlInnerText,ref Exception _exception,CodeIDECSharpComponent __this)
        {
            int offset;
            // The comparison is ordinal and ignores case, so for example "Item" and "ITEM" match,
            // but culture-specific equivalents don't.
            if (string.Equals(_currentNode.InnerText,_item,StringComparison.OrdinalIgnoreCase))
                offset = 0;
            else
                offset = 1;
            // A match gives offset 0 and state 462. A mismatch gives offset 1 and state 463.
            int next = offset * 1 + 462;
            _stateMachine_ = next;
        }

        /// <summary>
        /// Advances the id list enumerator and branches on whether another element exists. Always
        /// returns null.
        /// </summary>
        private static string itemMda(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode _xml,ref object _returnValue,ref string _inputName,ref HashSet<string> _seen,ref List<string> _idList,ref List<string>.Enumerator _idList_enumerator,ref List<string> _arrList,ref List<string> _targetNames,ref string[] _searchRoots,ref int _num,ref string _mi,ref string _idRef,ref List<string>.Enumerator _targetNames_enumerator,ref string _name2,ref List<string> _namesToCheck,ref List<string> _newlyAdded,ref string _modDirName,ref string _adapterDirName,ref string _docsRoot,ref List<string> _processed,string _included)
        {
            // When MoveNext returns true, the result is 1 * -16 + 267 = 251, the step that handles
            // the element. When the list is exhausted, it is 0 * -16 + 267 = 267.
            int next = (_idList_enumerator.MoveNext() ? 1 : 0) * -16 + 267;
            _stateMachine_ = next;
            return default(string)!;
        }

        /// <summary>
        /// Branches on whether a file exists at _filePath: state 41 when it does, 40 when it
        /// doesn't.
        /// </summary>
        private static void getOriginalIssuerPreserveSigAttribute(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,ref object _returnValue,ref string _element,ref string _entry,ref string _name,ref string _args,ref string _result,ref string _outputDir,ref string _csvPath,ref string _value,ref string _text,ref string _className,ref string _parts,ref string _inputPath,ref string _outputPath,ref string _filePath,ref string _item,ref string _line,ref string _part,ref string _assignment,ref string _key,ref string _archFilter,ref DefaultInterpolatedStringHandler _handler,ref string _projectName,ref Guid _projectGuid,ref string _builder,ref DefaultInterpolatedStringHandler _handler2,ref string _projectPath,ref string _adapterDirectory,ref string _adapterPath,ref string _csprojPath,string _argument1,string _argument2,CodeIDECSharpComponent __this)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // so those cases also go to state 40.
            int next = (System.IO.File.Exists(_filePath) ? 1 : 0) * 1 + 40;
            _stateMachine_ = next;
        }

        /// <summary>
        /// Tests whether the current class declaration has any method that satisfies a cached
        /// predicate, and stores the answer in _hasInitComponents. The bool return is always false.
        /// </summary>
        private static bool getEventSectiongetLongTimePattern(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref object _returnValue,ref CancellationToken _cancellationToken,ref SyntaxTree _syntaxTree,ref SyntaxNode _root,ref MetadataReferenceProperties _referenceProperties,ref SemanticModel _semanticModel,ref INamedTypeSymbol _namedType,ref bool _isViewModel,ref bool _hasInitComponents,ref List<ClassDeclarationSyntax>.Enumerator _classDecl_enumerator,ref ClassDeclarationSyntax _classDecl,ref INamedTypeSymbol _baseType,ref INamedTypeSymbol _formType,ref bool flag,ref Exception ex,ref string _name,string _value)
        {
            // The predicate delegate is created on first use and kept in a static field, so later
            // calls reuse it. Any stops at the first matching member; a class with no methods
            // gives false.
            bool hasMethod = Enumerable.Any(Enumerable.OfType<MethodDeclarationSyntax>(((TypeDeclarationSyntax)_classDecl).Members),CodeIDECSharpComponent.IEnumUnknownCreateProxy.setAllowUnassignedgetIsNotSerialized ?? (CodeIDECSharpComponent.IEnumUnknownCreateProxy.setAllowUnassignedgetIsNotSerialized=new Func<MethodDeclarationSyntax,bool>(CodeIDECSharpComponent.IEnumUnknownCreateProxy.getKeyNamePrivateBinPathProbe.DefinePropertyPoprefpop)));
            _hasInitComponents=hasMethod;
            // A match goes to state 133, no match to 132.
            int next = (_hasInitComponents ? 1 : 0) * 1 + 132;
            _stateMachine_=next;
            return default(bool);
        }

        /// <summary>
        /// Chooses the next state from whether a replacements enumerator has been set up.
        /// </summary>
        private static void EncodingNamegetIsNested(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref string _line,ref Exception _ex,ref object _returnValue,ref bool _inStartGh,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> _startGhScriptEditorLines,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> _cs_0,ref string _cs,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator _startGhScriptEditorLines_enumerator,ref Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated _line_2,ref Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated _line_1,ref DefaultInterpolatedStringHandler _error,ref string _part3a,ref int _nestedLevel,ref string _guid,ref string _objName,ref string _val,ref string _input,ref DefaultInterpolatedStringHandler _handler2,ref DefaultInterpolatedStringHandler _handler3,ref DefaultInterpolatedStringHandler _handler7,ref string _trimmedEditorLine,ref DefaultInterpolatedStringHandler _handler8,ref DefaultInterpolatedStringHandler _handler9,ref DefaultInterpolatedStringHandler _handler10,ref string _specText,ref int _index,ref GH_ParamAccess _partAccess,ref DefaultInterpolatedStringHandler _handler11,ref DefaultInterpolatedStringHandler _handler12,ref string _part3c,ref int _count,ref DefaultInterpolatedStringHandler _handler13,ref string _lineText,ref int _position,ref List<string> _inputDataDiagrams,ref List<string> _inputDataLineIndexLeading,ref string[] _formIndexes,ref int _formId,ref string _scriptFormsArray,ref string _script_,ref string _streamRead,ref string _settingFound,ref ValueTuple<int, int> _formSize,ref DefaultInterpolatedStringHandler _handler14,ref string _spec0,ref string _script,ref XDocument _doc,ref IEnumerator<string> _keyEnumerator,ref string _key,ref string _value,ref IEnumerator<ValueTuple<string, string>> _replacements_enumerator,ref ValueTuple<string, string> _repl,ref string _script2,ref Exception _ex2,ref ScriptOptions _opts,ref Script<object> _scriptInstance,ref Compilation _compilation,ref IEnumerable<Diagnostic> _errors,ref string _msg,ref CancellationToken _cancellationToken,ref ScriptState<object> _resultState,ref MethodInfo _runtimeMethod,ref Exception _ex3,CodeIDECSharpComponent __this)
        {
            int offset;
            // A non-null enumerator gives state 374, the path that iterates the replacement pairs.
            // A null one gives 375, which skips it.
            if (_replacements_enumerator != null)
                offset = 0;
            else
                offset = 1;
            int next = offset * 1 + 374;
            _stateMachine_=next;
        }

        /// <summary>
        /// Branches on the access kind of the input parameter at index _idx_0 in the component's
        /// parameter collection.
        /// </summary>
        private static void EventHandlegetIsFamilyOrAssembly(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref object _returnValue,ref object[] _args0,ref object[] _methodArgs,ref int _idx_0,ref int _modeId,ref object _value,ref Type _valueType,ref object _defaultValue,ref MethodInfo _containsMethod,ref object[] _containsArgs,ref MethodInfo _indexerMethod,ref object _dict,ref Type _dictType,ref object _key,ref MethodInfo _keyIndexerMethod,ref object[] _keyIndexerArgs,ref object[] _componentArgs,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> _inputs,ref int idx,ref int kind,ref GH_ParamAccess _access,ref TargetInvocationException tie,ref Exception ex,CodeIDECSharpComponent __this,IGH_DataAccess _dataAccess)
        {
            // For tree access, (1 + -1) * -1 = 0, giving state 211. For any other access, (0 + -1)
            // * -1 = 1, giving 212. An index outside the collection throws before any state is
            // set.
            int next = ((__this.PushpushgetHasInfo[_idx_0].Access==GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 211;
            _stateMachine_=next;
        }

        /// <summary>
        /// Clears the stored text field and ends this branch by resetting _instructionIndex_ to 0.
        /// </summary>
        private static void GetRuntimeEventFormatterAlgorithm(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,CodeIDECSharpComponent __this)
        {
            __this.IsFromThisProcessMetadataSectionCdfIdentity=null;
            _instructionIndex_=0;
        }

        /// <summary>
        /// Reports a failure. It keeps the message text, clears two related fields so stale values
        /// aren't reused, and shows the text as an error on the component.
        /// </summary>
        private static void getLatencyModeHMACRIPEMD(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,CodeIDECSharpComponent __this,string _processed)
        {
            __this.IsFromThisProcessMetadataSectionCdfIdentity=_processed;
            __this.getChannelNameTYPEFLAGFAGGREGATABLE=null;
            __this.LegalBlockSizesTraceLoggingDataType=null;
            // In Grasshopper, an Error-level runtime message marks the component as failed and
            // displays the text to the user.
            __this.AddRuntimeMessage(GH_RuntimeMessageLevel.Error,_processed);
            _instructionIndex_=0;
        }

        /// <summary>
        /// Produces the final text by joining the processed lines. Its other ref arguments are
        /// neither read nor changed.
        /// </summary>
        private static string getStartOffsetsetNumberGroupSizes(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode _xml,ref object _returnValue,ref string _name1,ref HashSet<string> _seen,ref List<string> _idList,ref List<string>.Enumerator _idList_enumerator,ref List<string> _arrList,ref List<string> _targetNames,ref string[] _searchRoots,ref int _num,ref string _mi,ref string _idRef,ref List<string>.Enumerator _targetNames_enumerator,ref string _name2,ref List<string> _namesToCheck,ref List<string> _newlyAdded,ref string _modDirName,ref string _adapterDirName,ref string _docsRoot,ref List<string> _processed,string _fileLines)
        {

            // Each line is separated by the platform newline, for example ["a", "b"] gives
            // "a\r\nb" on Windows. An empty list gives an empty string, and a null list makes
            // string.Join throw ArgumentNullException.
            string joined = string.Join(Environment.NewLine, _processed);
            _instructionIndex_=0;
            return joined;
        }

        /// <summary>
        /// Appends the current script text to a list held on the component, then moves to state
        /// 371. A null _script2 is added as a null entry.
        /// </summary>
        private static void GetVarIndexOfMemIdMEMBERIDNIL(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref string _line,ref Exception _ex,ref object _returnValue,ref bool _inStartGh,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> _startGhScriptEditorLines,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> _cs_0,ref string _cs,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator _startGhScriptEditorLines_enumerator,ref Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated _line_2,ref Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated _line_1,ref DefaultInterpolatedStringHandler _error,ref string _part3a,ref int _nestedLevel,ref string _guid,ref string _objName,ref string _val,ref string _input,ref DefaultInterpolatedStringHandler _handler2,ref DefaultInterpolatedStringHandler _handler3,ref DefaultInterpolatedStringHandler _handler7,ref string _trimmedEditorLine,ref DefaultInterpolatedStringHandler _handler8,ref DefaultInterpolatedStringHandler _handler9,ref DefaultInterpolatedStringHandler _handler10,ref string _specText,ref int _index,ref GH_ParamAccess _partAccess,ref DefaultInterpolatedStringHandler _handler11,ref DefaultInterpolatedStringHandler _handler12,ref string _part3c,ref int _count,ref DefaultInterpolatedStringHandler _handler13,ref string _lineText,ref int _position,ref List<string> _inputDataDiagrams,ref List<string> _inputDataLineIndexLeading,ref string[] _formIndexes,ref int _formId,ref string _scriptFormsArray,ref string _script_,ref string _streamRead,ref string _settingFound,ref ValueTuple<int, int> _formSize,ref DefaultInterpolatedStringHandler _handler14,ref string _spec0,ref string _script,ref XDocument _doc,ref IEnumerator<string> _keyEnumerator,ref string _key,ref string _value,ref IEnumerator<ValueTuple<string, string>> _replacements_enumerator,ref ValueTuple<string, string> _repl,ref string _script2,ref Exception _ex2,ref ScriptOptions _opts,ref Script<object> _scriptInstance,ref Compilation _compilation,ref IEnumerable<Diagnostic> _errors,ref string _msg,ref CancellationToken _cancellationToken,ref ScriptState<object> _resultState,ref MethodInfo _runtimeMethod,ref Exception _ex3,CodeIDECSharpComponent __this)
        {
            __this.CreateFixedDateRuleFlowControl.Add(_script2);
            _stateMachine_=371;
        }

        /// <summary>
        /// Starts the walk over a method's parameters. It resets a text field to empty and creates
        /// the enumerator that getHasValuePrevStack later reads. The returned list is always null.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> TYPEFLAGFREVERSEBINDgetRegisteredHandlers(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> _continuationStack_,ref string _outputCSharp,ref string[] _paramNames,ref object _returnValue,ref CancellationToken _cancellationToken,ref SyntaxTree _syntaxTree,ref SyntaxNode _root,ref MetadataReferenceProperties _referenceProperties,ref SemanticModel _semanticModel,ref MethodDeclarationSyntax _methodDeclarationSyntax,ref Dictionary<string, string> _inputDataAccessList,ref string _exLine,ref XDocument _xmlScriptTemplates,ref SeparatedSyntaxList<ParameterSyntax> _parameterList,ref SeparatedSyntaxList<ParameterSyntax>.Enumerator _parameterList_enumerator,ref ParameterSyntax _param,ref SyntaxToken _childNode,ref string _name,ref ITypeSymbol _typeSymbol,ref GH_ParamAccess _inputAccess,ref INamedTypeSymbol _namedType,ref ImmutableArray<ITypeSymbol> _typeArgs,ref bool _mode,ref string _typeText,ref bool _isList,ref bool _isTree,CodeIDECSharpComponent __this)
        {
            CodeIDECSharpComponent component = __this;
            // A zero-length array gives an empty string. The same array is also stored, boxed, in
            // _returnValue.
            char[] chars = new char[0];

            object boxed = chars;


            _returnValue=boxed;
            string empty = new string(chars);
            // Clearing this field first keeps text from an earlier run out of the new result.
            component.IDictionaryDispatchChannelSinkProvider=empty;
               
            // The cast reaches the Parameters list shared by all parameter-list syntax. A method
            // with no parameters gives an empty list, and the walk ends at its first MoveNext.
            SeparatedSyntaxList<ParameterSyntax> parameters = ((BaseParameterListSyntax)_methodDeclarationSyntax.ParameterList).Parameters;
            _parameterList=parameters;
            // The enumerator starts before the first element, so state 164 has to advance it
            // before any Current is read.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = _parameterList.GetEnumerator();
            _parameterList_enumerator=enumerator;
            _stateMachine_ = 164;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result = default(List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>)!;
            return result;
        }

        /// <summary>
        /// Marks the class being examined as a view model, then continues at state 127. Always
        /// returns false; the result is carried in _isViewModel.
        /// </summary>
        private static bool InternalCodePageDataItemNodeEnumerator(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref object _returnValue,ref CancellationToken _cancellationToken,ref SyntaxTree _syntaxTree,ref SyntaxNode _root,ref MetadataReferenceProperties _referenceProperties,ref SemanticModel _semanticModel,ref INamedTypeSymbol _namedType,ref bool _isViewModel,ref bool _hasInitComponents,ref List<ClassDeclarationSyntax>.Enumerator _classDecl_enumerator,ref ClassDeclarationSyntax _classDecl,ref INamedTypeSymbol _formType,ref INamedTypeSymbol _controlType,ref bool flag,ref Exception ex,ref string _name,string _value)
        {

            bool isViewModel = true;
            _isViewModel=isViewModel;
            _stateMachine_=127;
            return default(bool);
        }

        /// <summary>
        /// Checks whether _text equals a fixed seven-character string, ignoring case, and stores
        /// the answer in flag. It then sets the instruction and exception-table indexes to 5 and
        /// 22.
        /// </summary>
        private static bool PageUpIClrStrongNameUsingIntPtr(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref string _element,ref string _entry,ref string _name,ref bool flag,ref string _text,ref object _buffer,CodeIDECSharpComponent __this,string _argument)
        {
            string text = _text;
            char[] chars = new char[7];

            object boxed = chars;


            // _buffer and chars refer to the same array, so the writes made through _buffer below
            // fill chars before the string is built from it.
            _buffer=boxed;
            ((char[])_buffer)[0]=(char)(5u ^ 0x2Bu);
            ((char[])_buffer)[1]=(char)(234u ^ 0x89u);
            ((char[])_buffer)[2]=(char)(221u ^ 0xAEu);
            ((char[])_buffer)[3]=(char)(38u ^ 0x56u);
            ((char[])_buffer)[4]=(char)(73u ^ 0x3Bu);
            ((char[])_buffer)[5]=(char)(158u ^ 0xF1u);
            ((char[])_buffer)[6]=(char)(21u ^ 0x7Fu);
            string extension = new string(chars);
            // The ordinal ignore-case comparison treats a null _text as unequal rather than
            // throwing.
            bool equal = string.Equals(text, extension, StringComparison.OrdinalIgnoreCase);
            flag=equal;
            _instructionIndex_ = 5;
            _exceptionTableIndex = 22;
            return default(bool);
        }

        /// <summary>
        /// Maps the access kind of input part _index onto one of four consecutive states.
        /// </summary>
        private static void SourceaddContractFailed(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref string _line,ref Exception _ex,ref object _returnValue,ref bool _inStartGh,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> _startGhScriptEditorLines,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> _cs_0,ref string _cs,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator _startGhScriptEditorLines_enumerator,ref Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated _line_2,ref Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated _line_1,ref DefaultInterpolatedStringHandler _error,ref string _part3a,ref int _nestedLevel,ref string _guid,ref string _objName,ref string _val,ref string _input,ref DefaultInterpolatedStringHandler _handler2,ref DefaultInterpolatedStringHandler _handler3,ref DefaultInterpolatedStringHandler _handler7,ref string _trimmedEditorLine,ref DefaultInterpolatedStringHandler _handler8,ref DefaultInterpolatedStringHandler _handler9,ref DefaultInterpolatedStringHandler _handler10,ref string _specText,ref int _index,ref GH_ParamAccess _partAccess,ref DefaultInterpolatedStringHandler _handler11,ref DefaultInterpolatedStringHandler _handler12,ref string _part3c,ref int _count,ref DefaultInterpolatedStringHandler _handler13,ref string _lineText,ref int _position,ref List<string> _inputDataDiagrams,ref List<string> _inputDataLineIndexLeading,ref string[] _formIndexes,ref int _formId,ref string _scriptFormsArray,ref string _script_,ref string _streamRead,ref string _settingFound,ref ValueTuple<int, int> _formSize,ref DefaultInterpolatedStringHandler _handler14,ref string _spec0,ref string _script,ref XDocument _doc,ref IEnumerator<string> _keyEnumerator,ref string _key,ref string _value,ref IEnumerator<ValueTuple<string, string>> _replacements_enumerator,ref ValueTuple<string, string> _repl,ref string _script2,ref Exception _ex2,ref ScriptOptions _opts,ref Script<object> _scriptInstance,ref Compilation _compilation,ref IEnumerable<Diagnostic> _errors,ref string _msg,ref CancellationToken _cancellationToken,ref ScriptState<object> _resultState,ref MethodInfo _runtimeMethod,ref Exception _ex3,CodeIDECSharpComponent __this)
        {

            // _cs_0 must have more than _index entries, or the indexer throws
            // ArgumentOutOfRangeException.
            GH_ParamAccess access = _cs_0[_index].Access;
            _partAccess=access;
            int next = (int)_partAccess;
            // Values 0 to 2 stay as they are. Any other value, negatives included because of the
            // uint cast, becomes next - (next - 3) = 3. For example, -1 becomes -1 - (-4) = 3.
            next = next - (next-3) * ((uint)next > 2 ? 1 : 0);
            // With Grasshopper's item = 0, list = 1 and tree = 2, item goes to 386, list to 387,
            // tree to 388, and any other value to 389.
            next = next + 386;
            _stateMachine_=next;
        }

        /// <summary>
        /// Makes no decision. It only sets the instruction index to 4 and the exception-table index
        /// to 468.
        /// </summary>
        private static void SingleQuoteFlushAsyncInternald(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref object _returnValue,ref string _inputName,ref string _item,ref string _defaultValue,ref string _xpath,ref XmlDocument _xmlDoc,ref XmlNode _templateNode,ref string _replacement,ref bool _found,ref IEnumerator _enumerator,ref XmlNode _node,ref XmlAttribute _attr,ref XmlNode _currentNode,ref IDisposable _disposable,ref XmlElement _element,ref XmlAttribute _attribute2,ref XmlElement _element2,ref XmlElement _element3,ref string _xmlInnerText,ref Exception _exception,CodeIDECSharpComponent __this)
        {
            _instructionIndex_ = 4;
            _exceptionTableIndex = 468;
        }

        /// <summary>
        /// Branches on whether the current dictionary value is empty.
        /// </summary>
        private static void TokenizerStreamServerChannelSinkStack(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref string _element,ref object _returnValue,ref string _inputName,ref string _item,ref CancellationToken _cancellationToken,ref IEnumerator<KeyValuePair<string, string>> _enumerator,ref KeyValuePair<string, string> _kvp,ref string _key,ref string _val,ref string _part,ref string _text,ref DefaultInterpolatedStringHandler _handler,CodeIDECSharpComponent __this)
        {
            string value = _val;
            // A zero-length array gives the empty string used in the comparison below. The array
            // is also stored in _returnValue.
            char[] chars = new char[0];

            object boxed = chars;


            _returnValue=boxed;
            string empty = new string(chars);
            int offset;
            // String != compares contents, so a null value also counts as different from empty.
            if (value != empty)
                offset = 0;
            else
                offset = 1;
            // A non-empty or null value gives offset 0 and state 67. An empty value gives offset 1
            // and state 69.
            int next = offset * 2 + 67;
            _stateMachine_ = next;
        }

        /// <summary>
        /// Returns the full path of the directory that contains the path held in
        /// EventCacheKeyGetKey.
        /// </summary>
        private static string idldescProxy(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,ref object value,CodeIDECSharpComponent _this)
        {
            // GetParent returns null for a root path, and FullName is read without a check, so the
            // stored path must not be a root.
            DirectoryInfo parent = Directory.GetParent(_this.EventCacheKeyGetKey)!;
            _instructionIndex_=0;
            return parent.FullName;
        }

        /// <summary>
        /// Writes the component's script into the folder given by GetScriptFolderPath, using the
        /// component identifier. It then resets the instruction index.
        /// </summary>
        private static void MinValueMINORVERSION(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,ref object value,CodeIDECSharpComponent _this)
        {
            _this.WriteScriptFile(_this.GetScriptFolderPath(), _this.GetComponentIdentifier);
            _instructionIndex_=0;
        }

        /// <summary>
        /// Sets only the instruction index, to 6, and returns false. None of the other arguments
        /// are touched.
        /// </summary>
        private static bool PointHashElementDigestMethod(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref string _element,ref object _returnValue,ref HashSet<string> _seen,ref Properties.getIsServerGCLeave.ConfigureOptional _defaultPaths,ref IEnumerator<string> _enumerator,ref string _name2,ref string _id,ref bool flag,CodeIDECSharpComponent __this)
        {
            _instructionIndex_ = 6;
            return default(bool);
        }

        /// <summary>
        /// Checks whether the current line ends with a fixed two-character string and branches on
        /// the result.
        /// </summary>
        private static void IActivatorThreeLetterWindowsRegionName(ref int _stateMachine_,ref int _instructionIndex_,ref int _exceptionTableIndex,Exception _unhandledException_,ref string _line,ref Exception _ex,ref object _returnValue,ref bool _inStartGh,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> _startGhScriptEditorLines,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> _cs_0,ref string _cs,ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator _startGhScriptEditorLines_enumerator,ref Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated _line_2,ref Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated _line_1,ref DefaultInterpolatedStringHandler _error,ref string _part3a,ref int _nestedLevel,ref string _guid,ref string _objName,ref string _val,ref string _input,ref DefaultInterpolatedStringHandler _handler2,ref DefaultInterpolatedStringHandler _handler3,ref DefaultInterpolatedStringHandler _handler7,ref string _trimmedEditorLine,ref DefaultInterpolatedStringHandler _handler8,ref DefaultInterpolatedStringHandler _handler9,ref DefaultInterpolatedStringHandler _handler10,ref string _specText,ref int _index,ref GH_ParamAccess _partAccess,ref DefaultInterpolatedStringHandler _handler11,ref DefaultInterpolatedStringHandler _handler12,ref string _part3c,ref int _count,ref DefaultInterpolatedStringHandler _handler13,ref string _lineText,ref int _position,ref List<string> _inputDataDiagrams,ref List<string> _inputDataLineIndexLeading,ref string[] _formIndexes,ref int _formId,ref string _scriptFormsArray,ref string _script_,ref string _streamRead,ref string _settingFound,ref ValueTuple<int, int> _formSize,ref DefaultInterpolatedStringHandler _handler14,ref string _spec0,ref string _script,ref XDocument _doc,ref IEnumerator<string> _keyEnumerator,ref string _key,ref string _value,ref IEnumerator<ValueTuple<string, string>> _replacements_enumerator,ref ValueTuple<string, string> _repl,ref string _script2,ref Exception _ex2,ref ScriptOptions _opts,ref Script<object> _scriptInstance,ref Compilation _compilation,ref IEnumerable<Diagnostic> _errors,ref string _msg,ref CancellationToken _cancellationToken,ref ScriptState<object> _resultState,ref MethodInfo _runtimeMethod,ref Exception _ex3,CodeIDECSharpComponent __this)
        {
            string text = _lineText;
            char[] chars = new char[2];

            object boxed = chars;


            // The array stored in _returnValue is the same one that chars refers to. The two
            // writes below therefore fill the string built on the next line.
            _returnValue=boxed;
            ((char[])_returnValue)[0]=(char)(249u ^ 0xD5u);
            ((char[])_returnValue)[1]=(char)(177u ^ 0x91u);
            // EndsWith(string) without a comparison argument uses the current culture's rules.
            bool endsWithSeparator = text.EndsWith(new string(chars));

            // A match gives ((1 + -1) * -1) + 341 = 341. No match gives ((0 + -1) * -1) + 341 =
            // 342.
            int next = ((endsWithSeparator ? 1 : 0) + -1) * -1 * 1 + 341;
            _stateMachine_=next;
        }
    }
}
