/*
 * Carries out individual steps of several stepwise routines for a Grasshopper component that works
 * with C# source through Roslyn. Each static method does one small action, such as a test, an
 * assignment or a call, and then writes the number of the step to run next into the ref state
 * argument. The long ref parameter lists hold the locals a routine shares, so values like
 * enumerators, split lines, symbols and indices persist from one step to the next. A few steps set
 * handlerState and resumeState instead of state, and every method that returns a value returns its
 * type's default. The steps cover enumerating settings pairs, matching class declarations by base
 * type, splitting script code into lines, copying parameter data onto component inputs, and
 * writing output data trees.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent :
            CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the key/value pair enumerator by one and picks the next step from the result.
        /// The pair itself is not read here, so a later step must take pairEnumerator.Current
        /// before anything else moves the enumerator.
        /// </summary>
        private static System.Collections.Generic.List<string>  MoveNextSetting(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref System.Collections.Generic.List<string>  result,ref object scratch,ref System.Threading.CancellationToken cancellationToken,ref System.Xml.Linq.XDocument  document,ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string> >  pairEnumerator,ref System.Collections.Generic.KeyValuePair<string, string>  pair,ref string  key,ref string  value,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler  builder,ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string> >  tupleEnumerator,ref System.ValueTuple<string, string>  tuple,ref string  text,ref System.Exception  caught,string source,CodeIDECSharpComponent component){ 
            // MoveNext returns false once the sequence is exhausted, including on the first call
            // for an empty sequence, and that is what ends the loop.
            System.Boolean moved = pairEnumerator.MoveNext();

            // The boolean becomes 1 or 0 and is scaled into a step number. When a pair is
            // available, 1 * -20 + 99 gives 79. When the enumerator is exhausted, 0 * -20 + 99
            // gives 99.
            state =          
                 (moved ? 1 :          
                 0)*-20 + 99;

            // The returned list is always null. Only the state number written above affects what
            // happens next.
            System.Collections.Generic.List<string>  none  =  default;
            return none;
        }

        /// <summary>
        /// Takes the class declaration the enumerator currently points at, looks up its declared
        /// type symbol in the semantic model, and branches on whether a symbol was found.
        /// </summary>
        private static bool  ResolveClassSymbol(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref object scratch,ref System.Threading.CancellationToken cancellationToken,ref Microsoft.CodeAnalysis.SyntaxTree  syntaxTree,ref Microsoft.CodeAnalysis.SyntaxNode  root,ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties,ref Microsoft.CodeAnalysis.SemanticModel  semanticModel,ref Microsoft.CodeAnalysis.INamedTypeSymbol  baseType,ref bool  found,ref bool  flag,ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax> .Enumerator  classEnumerator,ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax  classDeclaration,ref Microsoft.CodeAnalysis.INamedTypeSymbol  declaredSymbol,ref Microsoft.CodeAnalysis.INamedTypeSymbol  candidate,ref bool  matched,ref System.Exception  caught,ref string  text,string source){ 
            // Reads Current without calling MoveNext, so an earlier step must already have
            // advanced classEnumerator onto a valid element.
            Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax current = classEnumerator.Current;

            classDeclaration  =  current;

            Microsoft.CodeAnalysis.SemanticModel model = semanticModel;

            Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax
            
                declaration = classDeclaration;

            // Overwrites the shared token with the default, uncancellable token. The lookup below,
            // and any later step reading this ref, therefore cannot be cancelled through it.
            cancellationToken  =  default(System.Threading.CancellationToken);

            // GetDeclaredSymbol requires the declaration to belong to the tree that semanticModel
            // was built from. It yields the named type symbol for the class, or null when none can
            // be bound.
            Microsoft.CodeAnalysis.INamedTypeSymbol
            
                symbol  =   Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(model,
                (Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeDeclarationSyntax)declaration,
                cancellationToken
            );

            declaredSymbol  =  symbol;

            int branch;
            
            // A missing symbol maps to 1 and a found symbol maps to 0.
            branch = (null == declaredSymbol ? 1 : 0);
            
            // With a symbol found the next step is 0 * 11 + 121 = 121. With a null symbol it is 1
            // * 11 + 121 = 132, which sends the loop around this declaration instead of inspecting
            // it further.
            int next = branch*11 + 121;

            state  =  next;

            bool  none  =  default;
            return none;
        }

        /// <summary>
        /// Unconditionally sends the settings routine to step 109 and changes no other shared
        /// value. It returns a null list like the other settings steps.
        /// </summary>
        private static System.Collections.Generic.List<string>  ContinueSettingsLoop(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref System.Collections.Generic.List<string>  result,ref object scratch,ref System.Threading.CancellationToken cancellationToken,ref System.Xml.Linq.XDocument  document,ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string> >  pairEnumerator,ref System.Collections.Generic.KeyValuePair<string, string>  pair,ref string  key,ref string  value,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler  builder,ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string> >  tupleEnumerator,ref System.ValueTuple<string, string>  tuple,ref string  text,ref System.Exception  caught,string source,CodeIDECSharpComponent component){ 
            state = 109;
            System.Collections.Generic.List<string>  none  =  default;
            
            return none;
        }

        /// <summary>
        /// Records a positive match in result and then sets handlerState to 5 and resumeState to
        /// 416 without touching state. Whatever acts on those two values therefore chooses where
        /// execution continues.
        /// </summary>
        private static bool  MarkNameMatched(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref string  text,ref object scratch,ref System.Collections.Generic.HashSet<string>  names,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies  info,ref System.Collections.Generic.IEnumerator<string>  nameEnumerator,ref string  name,ref string  entry,ref bool  result,CodeIDECSharpComponent component){ 
            bool matched = true;

            result  =  matched;
            
            // Sets handlerState first and resumeState second, so both always hold the pair 5 and
            // 416 when this step finishes.
            handlerState = 5;

            resumeState = 416;
            bool   none   =  default;

            return none;
        }

        /// <summary>
        /// Jumps straight to step 355 and leaves every other shared value as it was.
        /// </summary>
        private static void  ContinueAfterParameters(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref string  code,ref System.Exception  error,ref object scratch,ref bool  succeeded,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  parameters,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  previousParameters,ref string  message,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> .Enumerator  parameterEnumerator,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf  parameter,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf  previousParameter,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler  builder,ref string  line,ref int  index,ref string  name,ref string  typeName,ref string  description,ref string  accessText,ref string  defaultValue,ref string  optionalText,ref int  inputIndex,ref Grasshopper.Kernel.GH_ParamAccess  access,ref string  label,ref int  outputIndex,ref string  outputName,ref int  count,ref System.Collections.Generic.List<string>  usings,ref System.Collections.Generic.List<string>  bodyLines,ref string[] lines,ref int  lineIndex,ref string  trimmedLine,ref string  currentLine,ref string  header,ref string  footer,ref System.ValueTuple<int, int>  range,ref string  prefix,ref string  suffix,ref System.Xml.Linq.XDocument  document,ref System.Collections.Generic.IEnumerator<string>  referenceEnumerator,ref string  reference,ref string  referencePath,ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string> >  settingEnumerator,ref System.ValueTuple<string, string>  setting,ref string  settingValue,ref System.Exception  caught,ref Microsoft.CodeAnalysis.Scripting.ScriptOptions  scriptOptions,ref Microsoft.CodeAnalysis.Scripting.Script<object>  script,ref System.Threading.CancellationToken  cancellationToken,ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic>  diagnostics,ref string  diagnosticText,ref Microsoft.CodeAnalysis.Scripting.ScriptState<object>  scriptState,ref System.Reflection.MethodInfo  method,ref System.Exception  failure,CodeIDECSharpComponent component){ 
            state = 355;
        }

        /// <summary>
        /// Decides the next invocation step by testing whether the component's
        /// IMembershipConditionZAP string is present.
        /// </summary>
        private static void  CheckEntryMethodName(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref object  scratch,ref object[] outputs,ref object[] arguments,ref int  argumentIndex,ref int  inputIndex,ref object  instance,ref System.Type  instanceType,ref object  target,ref System.Reflection.MethodInfo  entryMethod,ref object[] invokeArguments,ref System.Reflection.MethodInfo  getMethod,ref object  value,ref System.Type  valueType,ref object  item,ref System.Reflection.MethodInfo  addMethod,ref object[] addArguments,ref object[] results,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  outputParameters,ref int  outputIndex,ref int  paramIndex,ref Grasshopper.Kernel.GH_ParamAccess  access,ref System.Reflection.TargetInvocationException  invocationError,ref System.Exception  failure,CodeIDECSharpComponent component,Grasshopper.Kernel.IGH_DataAccess dataAccess){ 
            // A null or empty string maps to 1 and a non-empty one maps to 0. The resulting steps
            // are 201 for missing and 200 for present.
            int next = ( string.IsNullOrEmpty(component.IMembershipConditionZAP) ? 1 : 0)*1 + 200;

            state = next;
        }
        
        /// <summary>
        /// Builds the enumerator of string pairs from the loaded XML document and moves on to step
        /// 104. It returns a null list.
        /// </summary>
        private static System.Collections.Generic.List<string>  BeginSettingsEnumeration(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref System.Collections.Generic.List<string>  result,ref object scratch,ref System.Threading.CancellationToken cancellationToken,ref System.Xml.Linq.XDocument  document,ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string> >  pairEnumerator,ref System.Collections.Generic.KeyValuePair<string, string>  pair,ref string  key,ref string  value,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler  builder,ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string> >  tupleEnumerator,ref System.ValueTuple<string, string>  tuple,ref string  text,ref System.Exception  caught,string source,CodeIDECSharpComponent component){ 
            // document must already be loaded by an earlier step because it is passed straight to
            // the helper. GetEnumerator only creates the enumerator, so the first MoveNext happens
            // in a later step.
            tupleEnumerator = GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.AuthorizationDecisionToEventKeywords.IBindableVectorViewIComparable(document).GetEnumerator();

            state = 104;
            System.Collections.Generic.List<string>  none  =  default;
                        return none;
        }

        /// <summary>
        /// Arms a handler by setting handlerState to 4 and resumeState to 360, leaving state
        /// unchanged. Any step running after this one does so with that handler context in place.
        /// </summary>
        private static void  EnterScriptHandler(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref string  code,ref System.Exception  error,ref object scratch,ref bool  succeeded,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  parameters,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  previousParameters,ref string  message,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> .Enumerator  parameterEnumerator,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf  parameter,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf  previousParameter,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler  builder,ref string  line,ref int  index,ref string  name,ref string  typeName,ref string  description,ref string  accessText,ref string  defaultValue,ref string  optionalText,ref int  inputIndex,ref Grasshopper.Kernel.GH_ParamAccess  access,ref string  label,ref int  outputIndex,ref string  outputName,ref int  count,ref System.Collections.Generic.List<string>  usings,ref System.Collections.Generic.List<string>  bodyLines,ref string[] lines,ref int  lineIndex,ref string  trimmedLine,ref string  currentLine,ref string  header,ref string  footer,ref System.ValueTuple<int, int>  range,ref string  prefix,ref string  suffix,ref System.Xml.Linq.XDocument  document,ref System.Collections.Generic.IEnumerator<string>  referenceEnumerator,ref string  reference,ref string  referencePath,ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string> >  settingEnumerator,ref System.ValueTuple<string, string>  setting,ref string  settingValue,ref System.Exception  caught,ref Microsoft.CodeAnalysis.Scripting.ScriptOptions  scriptOptions,ref Microsoft.CodeAnalysis.Scripting.Script<object>  script,ref System.Threading.CancellationToken  cancellationToken,ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic>  diagnostics,ref string  diagnosticText,ref Microsoft.CodeAnalysis.Scripting.ScriptState<object>  scriptState,ref System.Reflection.MethodInfo  method,ref System.Exception  failure,CodeIDECSharpComponent component){ 
            handlerState = 4;
            resumeState = 360;
        }

                
        /// <summary>
        /// Writes the current output as a data tree to the component output at paramIndex. It then
        /// advances both indices together and loops while output parameters remain.
        /// </summary>
        private static void  SetOutputTree(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref object  scratch,ref object[] outputs,ref object[] arguments,ref int  argumentIndex,ref int  inputIndex,ref object  instance,ref System.Type  instanceType,ref object  target,ref System.Reflection.MethodInfo  entryMethod,ref object[] invokeArguments,ref System.Reflection.MethodInfo  getMethod,ref object  value,ref System.Type  valueType,ref object  item,ref System.Reflection.MethodInfo  addMethod,ref object[] addArguments,ref object[] results,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  outputParameters,ref int  outputIndex,ref int  paramIndex,ref Grasshopper.Kernel.GH_ParamAccess  access,ref System.Reflection.TargetInvocationException  invocationError,ref System.Exception  failure,CodeIDECSharpComponent component,Grasshopper.Kernel.IGH_DataAccess dataAccess){ 
            // outputs[paramIndex] must be an IGH_DataTree or null, because any other type makes
            // the cast throw InvalidCastException. The same index selects both the Grasshopper
            // output and the outputs slot, so the two must stay aligned.
            dataAccess.SetDataTree(paramIndex,(Grasshopper.Kernel.Data.IGH_DataTree)outputs[paramIndex]);

            // outputIndex counts entries in outputParameters and paramIndex counts component
            // outputs. Both advance by one on every pass so they keep the same offset.
            int    nextOutput   =   outputIndex + 1;

            outputIndex  =  nextOutput;


            int
            
            nextParam = paramIndex + 1;

            paramIndex  =  nextParam;

            int next;
            
            // Loops back to step 222 while outputs remain and finishes at 230 otherwise. For
            // example, with three output parameters, an outputIndex of 1 becomes 2 and 2 < 3 gives
            // 1 * -8 + 230 = 222. An outputIndex of 2 becomes 3, the test fails, and the step is
            // 230.
            next = ((outputIndex < outputParameters.Count) ? 1 : 0)*-8 + 230;

            state  =  next;
        }

        /// <summary>
        /// Compares the direct base type of the candidate class symbol with the stored baseType
        /// symbol to choose the next step. The return value is always false.
        /// </summary>
        private static bool  CheckBaseType(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref object scratch,ref System.Threading.CancellationToken cancellationToken,ref Microsoft.CodeAnalysis.SyntaxTree  syntaxTree,ref Microsoft.CodeAnalysis.SyntaxNode  root,ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties,ref Microsoft.CodeAnalysis.SemanticModel  semanticModel,ref Microsoft.CodeAnalysis.INamedTypeSymbol  baseType,ref bool  found,ref bool  flag,ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax> .Enumerator  classEnumerator,ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax  classDeclaration,ref Microsoft.CodeAnalysis.INamedTypeSymbol  declaredSymbol,ref Microsoft.CodeAnalysis.INamedTypeSymbol  candidate,ref bool  matched,ref System.Exception  caught,ref string  text,string source){ 
            int branch;
            
            // candidate must be non-null or the BaseType access throws. Only the immediate base
            // type is checked, so a class deriving from baseType through an intermediate class
            // does not match. BaseType is null for interfaces and System.Object, which compares
            // unequal to a non-null baseType. SymbolEqualityComparer.Default does not consider
            // nullable annotations when comparing.
            branch = (Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals(
                (Microsoft.CodeAnalysis.ISymbol)((Microsoft.CodeAnalysis.ITypeSymbol)candidate).BaseType,
            
                (Microsoft.CodeAnalysis.ISymbol)baseType
            )?
            
                        0 : 
                    1);
            
            // A match gives 0 * 1 + 124 = 124 and a mismatch gives 1 * 1 + 124 = 125.
            int
            
            next = branch*1 + 124;

            state  =  next;

            bool
            
            none  =  default;

            return none;
        }

        /// <summary>
        /// Prepares the code-splitting loop. It creates fresh usings and bodyLines lists, splits
        /// code into lines on two separators, starts lineIndex at zero and jumps to step 344.
        /// </summary>
        private static void  SplitCodeLines(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref string  code,ref System.Exception  error,ref object scratch,ref bool  succeeded,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  parameters,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  previousParameters,ref string  message,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> .Enumerator  parameterEnumerator,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf  parameter,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf  previousParameter,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler  builder,ref string  line,ref int  index,ref string  name,ref string  typeName,ref string  description,ref string  accessText,ref string  defaultValue,ref string  optionalText,ref int  inputIndex,ref Grasshopper.Kernel.GH_ParamAccess  access,ref string  label,ref int  outputIndex,ref string  outputName,ref int  count,ref System.Collections.Generic.List<string>  usings,ref System.Collections.Generic.List<string>  bodyLines,ref string[] lines,ref int  lineIndex,ref string  trimmedLine,ref string  currentLine,ref string  header,ref string  footer,ref System.ValueTuple<int, int>  range,ref string  prefix,ref string  suffix,ref System.Xml.Linq.XDocument  document,ref System.Collections.Generic.IEnumerator<string>  referenceEnumerator,ref string  reference,ref string  referencePath,ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string> >  settingEnumerator,ref System.ValueTuple<string, string>  setting,ref string  settingValue,ref System.Exception  caught,ref Microsoft.CodeAnalysis.Scripting.ScriptOptions  scriptOptions,ref Microsoft.CodeAnalysis.Scripting.Script<object>  script,ref System.Threading.CancellationToken  cancellationToken,ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic>  diagnostics,ref string  diagnosticText,ref Microsoft.CodeAnalysis.Scripting.ScriptState<object>  scriptState,ref System.Reflection.MethodInfo  method,ref System.Exception  failure,CodeIDECSharpComponent component){ 
            // Both lists are replaced outright, so anything gathered by an earlier run through
            // these steps is dropped.
            usings 
                = new System.Collections.Generic.List<string>()
            ;

            bodyLines 
                = new System.Collections.Generic.List<string>()
            ;

            string
            source = code;

            // The separator array holds two entries: a two-character string in slot 0 and a
            // one-character string in slot 1. Each is built into a char array that scratch also
            // references.
            string[] separators = new string[
                (2)
            ];

            string[] firstTarget = separators;

            int
            
            firstIndex = 0;
            // Each character is produced from an XOR of two constants, so the literal values do
            // not appear directly in the source.
            char[] firstChars = new char[2];

            object buffer = firstChars;

            scratch  =  buffer;

            (
                (char[])scratch
            )[0]  =  ((char)(140 ^ 129));

            (
                (char[])scratch
            )[1]  =  ((char)(197 ^ 207));

            // The two-character separator goes first. When several separators match at the same
            // position, String.Split uses the earliest one in the array, so this order controls
            // how overlapping matches are cut.
            firstTarget[firstIndex]  =  new string(firstChars);
            string[] secondTarget = separators;

            int
            
            secondIndex = 1;
            // A new one-element buffer is allocated for the second separator, so the first
            // separator string built earlier is not affected.
            char[] secondChars = new char[1];

            buffer  =  secondChars;

            scratch  =  buffer;

            (
                (char[])scratch
            )[0]  =  ((char)(116 ^ 126));

            secondTarget[secondIndex]  =  new string(secondChars);

            // code must be non-null or this call throws. StringSplitOptions.None keeps empty
            // entries, so blank lines stay as their own elements and an empty code string yields a
            // single empty element.
            string[] split =   source.Split(
                separators,
                System.StringSplitOptions.None
            );

            lines  =  split;

            // The line loop starts at index 0 of the split lines.
            int start = 0;

            lineIndex  =  start;

            // Hands control to step 344, where the line loop begins reading lines[lineIndex].
            state = 344;
        }
        
        /// <summary>
        /// Branches on whether the current syntax parameter declares a default value. It returns a
        /// null list.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  CheckParameterDefault(ref int state,ref int handlerState,ref int resumeState,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  parameters,ref string  code,ref string[] lines,ref object scratch,ref System.Threading.CancellationToken cancellationToken,ref Microsoft.CodeAnalysis.SyntaxTree  syntaxTree,ref Microsoft.CodeAnalysis.SyntaxNode  root,ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties,ref Microsoft.CodeAnalysis.SemanticModel  semanticModel,ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax  method,ref System.Collections.Generic.Dictionary<string, string>  descriptions,ref string  description,ref System.Xml.Linq.XDocument  document,ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>  parameterList,ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> .Enumerator  parameterEnumerator,ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax  parameter,ref Microsoft.CodeAnalysis.SyntaxToken  identifier,ref string  name,ref Microsoft.CodeAnalysis.ITypeSymbol  type,ref Grasshopper.Kernel.GH_ParamAccess  access,ref Microsoft.CodeAnalysis.INamedTypeSymbol  namedType,ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol>  typeArguments,ref bool  isOptional,ref string  typeName,ref bool  isOut,ref bool  isRef,CodeIDECSharpComponent component){ 
            int branch ;

            // A parameter written with a default, such as "int n = 5", has a non-null Default
            // clause and maps to 1. Without one it maps to 0.
            branch = 
            ((null == parameter.Default) 
            
                ? 0 : 
            1);

            // No default gives 0 * 1 + 162 = 162 and a default gives 1 * 1 + 162 = 163.
            int next = branch * 1 +
            162;

            state = next;

            System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> none =  default;
            return none;
        }

        /// <summary>
        /// Checks whether the file whose path is stored in
        /// component.CompilationRelaxationswFuncFlags exists and picks the next loading step from
        /// the answer. The returned value is always false.
        /// </summary>
        private static bool  CheckScriptFileExists(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref object  scratch,ref Microsoft.CodeAnalysis.Scripting.ScriptOptions  scriptOptions,ref Microsoft.CodeAnalysis.Scripting.Script<object>  script,ref System.Threading.CancellationToken  cancellationToken,ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic>  diagnostics,ref string  message,ref bool  succeeded,ref Microsoft.CodeAnalysis.Scripting.ScriptState<object>  scriptState,ref System.Reflection.MethodInfo  method,CodeIDECSharpComponent component,GH_IO.Serialization.GH_IReader reader){
            // File.Exists returns false instead of throwing for a null, empty or malformed path,
            // and also when the caller lacks permission. All of those cases take the missing-file
            // branch.
            int
            
            branch = 
            
            ((System.IO.File.Exists(
                component.CompilationRelaxationswFuncFlags
            )) ? 0 : 1);

            // An existing file leads to 0 * 1 + 388 = 388 and a missing one leads to 1 * 1 + 388 =
            // 389.
            int next = branch*1 +
            388;

            state  =  next;

            bool none = default;
            return none;
        }

        /// <summary>
        /// Tests whether the current line ends with one particular terminating character and
        /// branches two steps apart depending on the result.
        /// </summary>
        private static void  CheckLineTerminator(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref string  code,ref System.Exception  error,ref object scratch,ref bool  succeeded,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  parameters,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  previousParameters,ref string  message,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> .Enumerator  parameterEnumerator,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf  parameter,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf  previousParameter,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler  builder,ref string  line,ref int  index,ref string  name,ref string  typeName,ref string  description,ref string  accessText,ref string  defaultValue,ref string  optionalText,ref int  inputIndex,ref Grasshopper.Kernel.GH_ParamAccess  access,ref string  label,ref int  outputIndex,ref string  outputName,ref int  count,ref System.Collections.Generic.List<string>  usings,ref System.Collections.Generic.List<string>  bodyLines,ref string[] lines,ref int  lineIndex,ref string  trimmedLine,ref string  currentLine,ref string  header,ref string  footer,ref System.ValueTuple<int, int>  range,ref string  prefix,ref string  suffix,ref System.Xml.Linq.XDocument  document,ref System.Collections.Generic.IEnumerator<string>  referenceEnumerator,ref string  reference,ref string  referencePath,ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string> >  settingEnumerator,ref System.ValueTuple<string, string>  setting,ref string  settingValue,ref System.Exception  caught,ref Microsoft.CodeAnalysis.Scripting.ScriptOptions  scriptOptions,ref Microsoft.CodeAnalysis.Scripting.Script<object>  script,ref System.Threading.CancellationToken  cancellationToken,ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic>  diagnostics,ref string  diagnosticText,ref Microsoft.CodeAnalysis.Scripting.ScriptState<object>  scriptState,ref System.Reflection.MethodInfo  method,ref System.Exception  failure,CodeIDECSharpComponent component){ 
            string
            text = currentLine;

            // The one-character terminator is built in a buffer that scratch also references, in
            // the same way the separators are built in the splitting step.
            char[] terminator = new char[1];

            object buffer = terminator;

            scratch  =  buffer;

            (
                (char[])scratch
            )[0]  =  ((char)(104 ^ 83));

            int branch;
            
            // currentLine must be non-null here. The string overload of EndsWith used here
            // compares with the current culture's rules.
            branch = (text.EndsWith(
                new string(terminator)
            )) ? 
                    0 : 
            1;
            
            // A line ending in the character gives 0 * 2 + 340 = 340 and any other line gives 1 *
            // 2 + 340 = 342. Step 341 is skipped by both branches.
            int
            next
                  = branch*2 + 340;

            state  =  next;
        }

        /// <summary>
        /// Copies one entry of DeclaredMembersCultureInfo onto the existing component input at
        /// inputIndex. The copied values are the name, used for both Name and NickName, the
        /// description, the access mode and the optional flag. It then raises the
        /// parameters-changed notification and continues at step 181. Both indices must be in range
        /// for their collections, or the indexers throw.
        /// </summary>
        private static void  ApplyInputParameter(ref int state,ref int handlerState,ref int resumeState,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  parameters,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  previousParameters,ref int  inputIndex,ref int  parameterIndex,ref System.Type  paramType,ref Grasshopper.Kernel.IGH_Param  newParam,ref object  scratch,ref Grasshopper.Kernel.IGH_Param  existingParam,ref int  outputIndex,ref int  outputParameterIndex,ref System.Type  outputType,ref Grasshopper.Kernel.IGH_Param  newOutput,ref Grasshopper.Kernel.IGH_Param  existingOutput,CodeIDECSharpComponent component){ 
            
            ((Grasshopper.Kernel.IGH_InstanceDescription)component.Params.Input[
                (inputIndex)
            ]).Name = component.DeclaredMembersCultureInfo[parameterIndex].Name;
            
            ((Grasshopper.Kernel.IGH_InstanceDescription)component.Params.Input[
                (inputIndex)
            ]).NickName = component.DeclaredMembersCultureInfo[parameterIndex].Name;

            // Keeps a reference to the input so its description can be assigned through the
            // IGH_InstanceDescription interface below.
            Grasshopper.Kernel.IGH_Param
            input =
                component.Params.Input[inputIndex];

            // A null description is replaced with an empty string built from a zero-length char
            // array, so the input never receives a null description.
            string
            description;
            if (null == component.DeclaredMembersCultureInfo[parameterIndex].Description)
            {
                char[] empty = new char[0];

                scratch  =  empty;

                description = new string(empty);
            }
            else
                description = component.DeclaredMembersCultureInfo[parameterIndex].Description;
                    
            ((Grasshopper.Kernel.IGH_InstanceDescription)input).Description =  description;
            // Access decides whether the input hands the script single items, lists or trees, so
            // it is copied over together with the name.
            component.Params.Input[
                (inputIndex)
            ].Access = component.DeclaredMembersCultureInfo[parameterIndex].Access;

            // Optional controls whether the component can run while this input has no data.
            component.Params.Input[
                (inputIndex)
            ].Optional = component.DeclaredMembersCultureInfo[parameterIndex].IsOptional;
            // Called only after all five properties are set, so listeners see the finished input
            // instead of a partly updated one.
            component.Params.OnParametersChanged();


            state = 181;
        }

        /// <summary>
        /// Resets the shared access value to item before the current parameter's type is examined
        /// and moves to step 160. Later steps can switch it to another access mode based on the
        /// type. The method returns a null list.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  ResetParameterAccess(ref int state,ref int handlerState,ref int resumeState,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  parameters,ref string  code,ref string[] lines,ref object scratch,ref System.Threading.CancellationToken cancellationToken,ref Microsoft.CodeAnalysis.SyntaxTree  syntaxTree,ref Microsoft.CodeAnalysis.SyntaxNode  root,ref Microsoft.CodeAnalysis.MetadataReferenceProperties  referenceProperties,ref Microsoft.CodeAnalysis.SemanticModel  semanticModel,ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax  method,ref System.Collections.Generic.Dictionary<string, string>  descriptions,ref string  description,ref System.Xml.Linq.XDocument  document,ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>  parameterList,ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> .Enumerator  parameterEnumerator,ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax  parameter,ref Microsoft.CodeAnalysis.SyntaxToken  identifier,ref string  name,ref Microsoft.CodeAnalysis.ITypeSymbol  type,ref Grasshopper.Kernel.GH_ParamAccess  access,ref Microsoft.CodeAnalysis.INamedTypeSymbol  namedType,ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol>  typeArguments,ref bool  isOptional,ref string  typeName,ref bool  isOut,ref bool  isRef,CodeIDECSharpComponent component){ 
            Grasshopper.Kernel.GH_ParamAccess
            
            itemAccess =  Grasshopper.Kernel.GH_ParamAccess.item;

            access  =  itemAccess;

            state = 160;
            System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> none =  default;
            
            return none;
        }

        /// <summary>
        /// Moves the using-merge routine on to step 274 without reading or changing any of the
        /// lists it carries. It returns a null string.
        /// </summary>
        private static string  ContinueMerge(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref GhostWriter.CodeIDECSharpComponent .EnumUIntTypeInfoGetModules  closure,ref object scratch,ref string  result,ref System.Collections.Generic.HashSet<string>  seen,ref System.Collections.Generic.List<string>  usings,ref System.Collections.Generic.List<string> .Enumerator  usingEnumerator,ref System.Collections.Generic.List<string>  usingLines,ref System.Collections.Generic.List<string>  bodyLines,ref string[] lines,ref int  lineIndex,ref string  line,ref string  trimmed,ref System.Collections.Generic.List<string> .Enumerator  bodyEnumerator,ref string  bodyLine,ref System.Collections.Generic.List<string>  headerLines,ref System.Collections.Generic.List<string>  footerLines,ref string  header,ref string  body,ref string  footer,ref System.Collections.Generic.List<string>  output,string source){ 
            state = 274;

            string
            
            none = default;

            return none;
        }
        
        /// <summary>
        /// Chooses the next output step from the output's access mode, separating list access from
        /// every other mode.
        /// </summary>
        private static void  CheckListAccess(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref object  scratch,ref object[] outputs,ref object[] arguments,ref int  argumentIndex,ref int  inputIndex,ref object  instance,ref System.Type  instanceType,ref object  target,ref System.Reflection.MethodInfo  entryMethod,ref object[] invokeArguments,ref System.Reflection.MethodInfo  getMethod,ref object  value,ref System.Type  valueType,ref object  item,ref System.Reflection.MethodInfo  addMethod,ref object[] addArguments,ref object[] results,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  outputParameters,ref int  outputIndex,ref int  paramIndex,ref Grasshopper.Kernel.GH_ParamAccess  access,ref System.Reflection.TargetInvocationException  invocationError,ref System.Exception  failure,CodeIDECSharpComponent component,Grasshopper.Kernel.IGH_DataAccess dataAccess){ 
            // For list access the expression is (1 - 1) * -1 * 1 + 225, which gives 225. For item
            // or tree access it is (0 - 1) * -1 * 1 + 225, which gives 226.
            int
            next = ((access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) - 1)*-1*1 + 225 ;

            state  =  next;
        }

        /// <summary>
        /// Checks that the name enumerator was created before the loop uses it. It always returns
        /// false, leaving any real answer in result.
        /// </summary>
        private static bool  CheckNameEnumerator(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref string  text,ref object scratch,ref System.Collections.Generic.HashSet<string>  names,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies  info,ref System.Collections.Generic.IEnumerator<string>  nameEnumerator,ref string  name,ref string  entry,ref bool  result,CodeIDECSharpComponent component){
            int branch;

            // A non-null enumerator maps to 0 and continues at 413. A null one maps to 1 and
            // continues at 414, which keeps the loop from calling MoveNext on null.
            branch = (null != nameEnumerator ? 0 : 1);

            int next = branch*1 + 413;

            state  =  next;

            bool   
            
            none = default;
                        return none;
        }

        /// <summary>
        /// Clears handlerState to 0 and changes nothing else. A handler context set up by an
        /// earlier step, such as the 4 or 5 stored elsewhere in this group, no longer applies
        /// afterwards.
        /// </summary>
        private static void  ClearHandlerState(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref object  scratch,ref string  path,ref string  directory,ref string  fileName,ref string  content,ref System.Exception  caught,CodeIDECSharpComponent component){ 
             handlerState = 0;
        }

        /// <summary>
        /// Checks whether the component holds any script code before the routine goes on to process
        /// it.
        /// </summary>
        private static void  CheckScriptCode(ref int state,ref int handlerState,ref int resumeState,System.Exception exception,ref string  code,ref System.Exception  error,ref object scratch,ref bool  succeeded,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  parameters,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>  previousParameters,ref string  message,ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> .Enumerator  parameterEnumerator,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf  parameter,ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf  previousParameter,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler  builder,ref string  line,ref int  index,ref string  name,ref string  typeName,ref string  description,ref string  accessText,ref string  defaultValue,ref string  optionalText,ref int  inputIndex,ref Grasshopper.Kernel.GH_ParamAccess  access,ref string  label,ref int  outputIndex,ref string  outputName,ref int  count,ref System.Collections.Generic.List<string>  usings,ref System.Collections.Generic.List<string>  bodyLines,ref string[] lines,ref int  lineIndex,ref string  trimmedLine,ref string  currentLine,ref string  header,ref string  footer,ref System.ValueTuple<int, int>  range,ref string  prefix,ref string  suffix,ref System.Xml.Linq.XDocument  document,ref System.Collections.Generic.IEnumerator<string>  referenceEnumerator,ref string  reference,ref string  referencePath,ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string> >  settingEnumerator,ref System.ValueTuple<string, string>  setting,ref string  settingValue,ref System.Exception  caught,ref Microsoft.CodeAnalysis.Scripting.ScriptOptions  scriptOptions,ref Microsoft.CodeAnalysis.Scripting.Script<object>  script,ref System.Threading.CancellationToken  cancellationToken,ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic>  diagnostics,ref string  diagnosticText,ref Microsoft.CodeAnalysis.Scripting.ScriptState<object>  scriptState,ref System.Reflection.MethodInfo  method,ref System.Exception  failure,CodeIDECSharpComponent component){ 
            // Only null is tested, so an empty string still takes the present branch. Null code
            // leads to 1 * 1 + 284 = 285 and any other value leads to 284, which protects the
            // later splitting step from being called on null.
            int
            next = ( null == component.ScriptCode ? 1 : 0
            )*1 + 284;

            state = next;
        }
    }
}
