/*
 * Holds small static step helpers for the C# scripting component. They pass state through ref
 * parameters, a few value parameters and the component instance passed as nonlocal_self. Each
 * helper does one piece of work: a null or membership test, an enumerator or index step, a
 * file-existence check, a reset, an error message, or writing one output value. It then stores an
 * integer code in exactly one of its three _block_ refs, mostly computed as a 0/1 flag times a gap
 * plus a base, so two outcomes give two fixed codes. Helpers with a return type return that type's
 * default, so their results travel only through ref slots and component fields.
 */
using System;
using System.Reflection;
using System.Security;
using System.Runtime;
using System.Runtime.CompilerServices;

using System.Collections;
using System.Collections.Generic;
using System.Linq;

using System.Xml;
using System.Xml.Linq;

using System.IO;

using System.Windows.Forms;

using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Undo.Actions;
using Grasshopper.Kernel.Undo;

using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Collections;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Scripting.Hosting;

using NuGet.Configuration;
using NuGet.Common;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using NuGet.Protocol;
using NuGet.Protocol.Resources;



namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Checks whether the value of the current author pair already appears in _atfp. _block_31
        /// becomes 98 when it does (1*17+81) and 81 when it does not. No other ref is written, and
        /// the returned default null carries no result. An unassigned author pair has a null Value,
        /// and List&lt;string&gt;.Contains then looks for a null element instead of throwing. A
        /// null _atfp throws NullReferenceException.
        /// </summary>
        private static System.Collections.Generic.List<string> ConfigNodeLocalSystemSid(ref int _block_31, 
            ref int _block_32, ref int _block_33, System.Exception ex, 
            ref System.Collections.Generic.List<string> _atfp, ref object nonlocal_p, 
            ref System.Threading.CancellationToken nonlocal_p_2, ref System.Xml.Linq.XDocument nonlocal_xmldoc, 
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> _range_361, 
            ref System.Collections.Generic.KeyValuePair<string, string> author, ref string line, 
            ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_362, 
            ref System.Collections.Generic.IEnumerator<(string path, string reference)> _range_363, 
            ref (string, string) _tuple_364, ref string _string_chomp_365, ref System.Exception e, 
            string directives, CodeIDECSharpComponent nonlocal_self)
        {
            // These two sums are the only values this helper can produce, so changing 17 or 81
            // changes the codes that readers of _block_31 see.
            _block_31 = ((_atfp.Contains(author.Value) ? 1 : 0) * 17 + 81);
            return default;
        }

        /// <summary>
        /// Writes 0 into the middle block slot, _block_35, and returns. _block_34, _block_36 and
        /// every other ref keep the values they came in with, so calling this only clears that one
        /// slot.
        /// </summary>
        private static void GetPreambleCompressed(ref int _block_34, ref int _block_35, ref int _block_36, 
            System.Exception ex, ref string _string_37, ref System.Exception _loop_final_38, ref object script, 
            ref bool matchfound, ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> matches, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> _iter_39, ref string _init_39, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator _range_39, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate _tuple_39, ref AppIdToBaseTransform.ReadBlockTryUpdate trymatch, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_40, ref string log, 
            ref int ind, ref string _init_54, ref string _init_56, ref string _init_59, ref string _init_60, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_61, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_64, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_67, 
            ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_79, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_81, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_84, ref string _init_85, 
            ref int _init_97, ref Grasshopper.Kernel.GH_ParamAccess return_89, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_95, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_97, 
            ref string initing, ref int initind, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_98, 
            ref string atfp, ref int _tuple_99, ref System.Collections.Generic.List<string> segments, 
            ref System.Collections.Generic.List<string> _iter_99, ref string[] _init_99, ref int _range_index_99, 
            ref string author, ref string _loop_final_99, ref string _init_100, ref string _loop_final_100, 
            ref (int major, int minor) _tuple_101, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_101, 
            ref string _init_102, ref string _string_chomp_102, ref System.Xml.Linq.XDocument xmldoc, 
            ref System.Collections.Generic.IEnumerator<string> _range_140, ref string program, 
            ref string author_120, ref System.Collections.Generic.IEnumerator<(string path, string reference)> _range_160, 
            ref (string path, string reference) _tuple_160, ref string reference, ref System.Exception directives, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions _init_161, ref Microsoft.CodeAnalysis.Scripting.Script<object> _init_163, 
            ref Microsoft.CodeAnalysis.Compilation _init_164, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> _init_165, 
            ref string _init_166, ref System.Threading.CancellationToken _init_167, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, 
            ref MethodInfo _init_195, ref System.Exception ex_208, 
            CodeIDECSharpComponent nonlocal_self)
        {
            _block_35 = 0;
            return;
        }

        /// <summary>
        /// Has the same shape as ConfigNodeLocalSystemSid but tests _string_369 for null. A null
        /// gives 97 (1*5+92); any string, including an empty one, gives 92. Casting to object makes
        /// the test a plain reference comparison, so no string equality operator is involved.
        /// </summary>
        private static System.Collections.Generic.List<string> EnvoyInfoToOACurrency(ref int _block_37, 
            ref int _block_38, ref int _block_39, System.Exception ex, 
            ref System.Collections.Generic.List<string> _atfp, ref object nonlocal_cwd, 
            ref System.Threading.CancellationToken nonlocal_p, ref System.Xml.Linq.XDocument nonlocal_xmldoc, 
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> _range_361, 
            ref System.Collections.Generic.KeyValuePair<string, string> author, ref string _string_369, 
            ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_362, 
            ref System.Collections.Generic.IEnumerator<(string path, string reference)> _range_363, 
            ref (string, string) _tuple_364, ref string reference, ref System.Exception e, 
            string directives, CodeIDECSharpComponent nonlocal_self)
        {
            _block_37 = (((object)_string_369 == null ? 1 : 0) * 5 + 92);
            return default;
        }

        /// <summary>
        /// Compares the extension of program, ignoring case, with a three-character text built at
        /// run time. A match stores 20 in _block_40 and a mismatch stores 19. The returned bool is
        /// the default false on every path and does not report the match.
        /// </summary>
        private static bool listStoreTransactionOperationType(ref int _block_40, ref int _block_41, ref int _block_42, 
            System.Exception ex, ref string _init_114, ref string path, ref string program, ref bool flag, 
            ref string _assigntmp_115, ref object _assigntmp_116, CodeIDECSharpComponent nonlocal_self, 
            string directives)
        {
            // Path.GetExtension keeps the leading dot and returns an empty string when the name
            // has no extension. An empty string can never equal the three-character text. A null
            // program yields null here, which string.Equals treats as unequal, so it also gives
            // 19.
            string extension = Path.GetExtension(program);
            _assigntmp_115 = extension;
            string currentExtension = _assigntmp_115;
            char[] expectedChars = new char[3];
            // expectedObject and _assigntmp_116 refer to the same array as expectedChars. The
            // writes through the casts below therefore fill rhsChars as well. Assigning a new
            // array here would leave rhsChars unfilled.
            object expectedObject = expectedChars;
            _assigntmp_116 = expectedObject;
            // Each character is the XOR of two byte constants evaluated at run time. Changing
            // either constant in a pair changes which extension is accepted.
            _ = ((char[])_assigntmp_116)[0] = (char)(0x44 ^ 0x6A);
            _ = ((char[])_assigntmp_116)[1] = (char)(0xE3 ^ 0x80);
            _ = ((char[])_assigntmp_116)[2] = (char)(0x65 ^ 0x16);
            string assignmentString = currentExtension;
            char[] rhsChars = expectedChars;
            // OrdinalIgnoreCase compares code points after simple case folding and does not depend
            // on the current culture. Upper- and lower-case spellings of the extension therefore
            // both match.
            bool isMatch = string.Equals(assignmentString, new string(rhsChars), StringComparison.OrdinalIgnoreCase);
            // Worked values: a match gives 1*1+19 = 20, a mismatch gives 0*1+19 = 19.
            _block_40 = ((isMatch ? 1 : 0) * 1 + 19);
            return default;
        }

        /// <summary>
        /// Stores 261 (0x105) in _block_46 unconditionally and returns null. None of the set, list
        /// or enumerator refs are touched, so iteration positions held in them carry through
        /// unchanged.
        /// </summary>
        private static string EmptyStringBuffer(ref int _block_46, ref int _block_47, ref int _block_48, 
            System.Exception ex, ref SafeArrayAsSystemArrayUnstarted _local1, ref object script, 
            ref string program, ref System.Collections.Generic.HashSet<string> added, ref System.Collections.Generic.List<string> plr, 
            ref System.Collections.Generic.List<string>.Enumerator _range_64, ref System.Collections.Generic.List<string> _iter_64, 
            ref System.Collections.Generic.List<string> _init_64, ref string[] _iter_99, ref int _range_index_99, 
            ref string pl, ref string _string_126, ref System.Collections.Generic.List<string>.Enumerator _range_130, 
            ref string directive, ref System.Collections.Generic.List<string> _iter_130, 
            ref System.Collections.Generic.List<string> _iter_140, ref string program_144, 
            ref string line, ref string _string_145, ref System.Collections.Generic.List<string> _iter_160, 
            string directives)
        {
            _block_46 = 0x105;
            return default;
        }

        /// <summary>
        /// Tests s for null and records the result in _block_52: 69 (1*3+66) when s is null, 66
        /// when it holds any string, including an empty one. Unlike its neighbours, it has no
        /// explicit return and writes nothing else.
        /// </summary>
        private static void SetApplicationRunningStateMethod(ref int _block_52, ref int _block_53, 
            ref int _block_54, System.Exception ex, ref string _string_170, ref object script, 
            ref string includenamespaces, ref string includenamespaces_174, ref System.Threading.CancellationToken p, 
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> _range_361, 
            ref System.Collections.Generic.KeyValuePair<string, string> author, ref string line, 
            ref string s, ref string _string_181, ref string _string_182, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_362, 
            CodeIDECSharpComponent nonlocal_self)
        {
            int isMissing = (((object)s == null) ? 1 : 0);
            _block_52 = ((isMissing * 3) + 66);
        }

        /// <summary>
        /// Advances _range_160 by one (path, reference) pair and records the outcome. _block_64
        /// becomes 367 (1*-5+372) when another pair is available and 372 once the sequence is
        /// exhausted. MoveNext runs on every call, so calling this twice in a row skips a pair.
        /// Current is not read here. A null enumerator throws NullReferenceException before
        /// _block_64 is written.
        /// </summary>
        private static void POLICYAUDITLOGADMINUserEntryPoint(ref int _block_64, ref int _block_65, 
            ref int _block_66, System.Exception ex, ref string _string_189, ref System.Exception _loop_final_38, 
            ref object script, ref bool matchfound, ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> matches, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> _iter_39, ref string _init_39, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator _range_39, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate _tuple_39, ref AppIdToBaseTransform.ReadBlockTryUpdate trymatch, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_40, ref string log, 
            ref int ind, ref string _init_54, ref string _init_56, ref string _init_59, ref string _init_60, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_61, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_64, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_67, 
            ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_79, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_81, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_84, ref string _init_85, 
            ref int _init_97, ref Grasshopper.Kernel.GH_ParamAccess return_89, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_95, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_97, 
            ref string initing, ref int initind, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_98, 
            ref string atfp, ref int _tuple_99, ref System.Collections.Generic.List<string> segments, 
            ref System.Collections.Generic.List<string> _iter_99, ref string[] _init_99, ref int _range_index_99, 
            ref string author, ref string _loop_final_99, ref string _init_100, ref string _loop_final_100, 
            ref (int major, int minor) _tuple_101, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_101, 
            ref string _init_102, ref string _string_chomp_102, ref System.Xml.Linq.XDocument xmldoc, 
            ref System.Collections.Generic.IEnumerator<string> _range_140, ref string program, 
            ref string author_120, ref System.Collections.Generic.IEnumerator<(string path, string reference)> _range_160, 
            ref (string path, string reference) _tuple_160, ref string reference, ref System.Exception directives, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions _init_161, ref Microsoft.CodeAnalysis.Scripting.Script<object> _init_163, 
            ref Microsoft.CodeAnalysis.Compilation _init_164, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> _init_165, 
            ref string _init_166, ref System.Threading.CancellationToken _init_167, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, 
            ref MethodInfo _init_195, ref System.Exception ex_208, 
            CodeIDECSharpComponent nonlocal_self)
        {
            // The negative multiplier makes the "more items" case the smaller code: true gives
            // 367, false gives 372.
            _block_64 = (_range_160.MoveNext() ? 1 : 0) * -5 + 372;
        }

        /// <summary>
        /// Checks whether atfp ends with a two-character suffix built at run time. _block_67
        /// becomes 341 when it does and 342 when it does not. The suffix array is stored into
        /// includenamespaces, replacing whatever object the caller had in that ref slot.
        /// </summary>
        private static void GetEncodingComposedOfNoStaticMembers(ref int _block_67, ref int _block_68, 
            ref int _block_69, System.Exception ex, ref string _string_219, ref System.Exception _loop_final_38, 
            ref object includenamespaces, ref bool matchfound, ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> matches, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> _iter_39, ref string _init_39, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator _range_39, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate _tuple_39, ref AppIdToBaseTransform.ReadBlockTryUpdate trymatch, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_40, ref string log, 
            ref int ind, ref string _init_54, ref string _init_56, ref string except_ntf, ref string _init_60, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_61, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_64, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_67, 
            ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_79, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_81, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_84, ref string _init_85, 
            ref int _init_97, ref Grasshopper.Kernel.GH_ParamAccess return_89, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_95, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_97, 
            ref string initing, ref int initind, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_98, 
            ref string atfp, ref int _tuple_99, ref System.Collections.Generic.List<string> segments, 
            ref System.Collections.Generic.List<string> _iter_99, ref string[] _init_99, ref int _range_index_99, 
            ref string author, ref string _loop_final_99, ref string _init_100, ref string _loop_final_100, 
            ref (int major, int minor) _tuple_101, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_101, 
            ref string _init_102, ref string _string_chomp_102, ref System.Xml.Linq.XDocument xmldoc, 
            ref System.Collections.Generic.IEnumerator<string> _range_140, ref string program, 
            ref string author_120, ref System.Collections.Generic.IEnumerator<(string path, string reference)> _range_160, 
            ref (string path, string reference) _tuple_160, ref string reference, ref System.Exception directives, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions _init_161, ref Microsoft.CodeAnalysis.Scripting.Script<object> _init_163, 
            ref Microsoft.CodeAnalysis.Compilation _init_164, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> _init_165, 
            ref string _init_166, ref System.Threading.CancellationToken _init_167, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, 
            ref MethodInfo _init_195, ref System.Exception ex_208, 
            CodeIDECSharpComponent nonlocal_self)
        {
            // atfp must not be null, because EndsWith is called on it below and a null throws
            // NullReferenceException.
            string candidate = atfp;
            char[] suffixChars = new char[2];
            // includenamespaces now refers to suffixChars itself, so the two writes below fill the
            // array that EndsWith reads.
            includenamespaces = suffixChars;
            ((char[])includenamespaces)[0] = (char)(0x3E ^ 0x12);
            ((char[])includenamespaces)[1] = (char)(0xBF ^ 0x9F);
            // string.EndsWith(string) without a comparison argument uses the current culture's
            // rules. The (0 : 1) order maps a match to 0*1+341 = 341 and a miss to 1*1+341 = 342.
            _block_67 = (candidate.EndsWith(new string(suffixChars)) ? 0 : 1) * 1 + 341;
        }

        /// <summary>
        /// Moves two parallel indexes forward by one. Only index_722 is checked, against the Count
        /// of nonlocal_self.getStackTraceIsClrTypeNamespace. _block_76 becomes 175 (1*-9+184) while
        /// index_722 is still below Count, and 184 once it reaches Count. Example with Count 3:
        /// index_722 going from 1 to 2 gives 175, and going from 2 to 3 gives 184. index_721 stays
        /// equal to index_722 only if both started equal.
        /// </summary>
        private static void MulOvfUnCANOF(ref int _block_76, ref int _block_77, ref int _block_78, ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> _iter_320, ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> _iter_325, ref int index_721, ref int index_722, ref System.Type _prop_353, ref Grasshopper.Kernel.IGH_Param _prop_354, ref object _string_355, ref Grasshopper.Kernel.IGH_Param _prop_358, ref int new_index_723, ref int new_index_724, ref System.Type _prop_359, ref Grasshopper.Kernel.IGH_Param _prop_360, ref Grasshopper.Kernel.IGH_Param _param_325, CodeIDECSharpComponent nonlocal_self)
        {
            index_721 = index_721 + 1;
            index_722 = index_722 + 1;
            _block_76 = (index_722 < nonlocal_self.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -9 + 184;
        }

        /// <summary>
        /// Disposes the resource held in _using_res_130 and stores 3 in the middle slot _block_80.
        /// A null resource throws NullReferenceException before the slot is written. The ref itself
        /// is not cleared, so the variable still points at the disposed object.
        /// </summary>
        private static void DynamicBaseValuegetTypeInfo(ref int _block_79, ref int _block_80, 
            ref int _block_81, System.Exception ex, ref object script, ref string program, 
            ref string author, ref string _string_710, ref string _loop_final_120, 
            ref XmlDocument path, ref XmlNode _target_711, ref string _prop_712,
            ref bool _loop_final_130, 
            ref System.Collections.IEnumerator _iter_130, ref XmlNode node, ref XmlAttribute _param_717, 
            ref XmlNode _init_717, ref System.IDisposable _using_res_130, 
            ref XmlElement _param_785, ref XmlAttribute _param_786, ref XmlElement _param_787, 
            ref XmlElement _param_788, ref string _loop_final_151, 
            ref System.Exception e_1, CodeIDECSharpComponent nonlocal_self)
        {
            _using_res_130.Dispose();
            _block_80 = 3;
        }

        /// <summary>
        /// First sets the component's IMPNOFLOWCrossAppDomainSerializer field to an empty string.
        /// It then takes the parameter list of the method declaration in _target_333 and stores an
        /// enumerator over it in _iter_336, leaving 164 (0xA4) in _block_82. A null _target_333
        /// throws only after the field has already been cleared. The returned list is the default
        /// null.
        /// </summary>
        private static System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> MatchAllKeywordsetChannelInfo(ref int _block_82, 
            ref int _block_83, ref int _block_84, ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> matches, 
            ref string _string_322, ref string[] _loop_final_99, ref object _string_323, 
            ref System.Threading.CancellationToken _prop_324, ref SyntaxTree _target_328, ref SyntaxNode _member_329, 
            ref MetadataReferenceProperties reference, ref SemanticModel semanticModel, ref MethodDeclarationSyntax _target_333, 
            ref System.Collections.Generic.Dictionary<string, string> _init_334, ref string _prop_335, ref XDocument path, 
            ref SeparatedSyntaxList<ParameterSyntax> _target_336, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator _iter_336, 
            ref ParameterSyntax param, ref SyntaxToken _prop_341, ref string _string_342, ref ITypeSymbol _target_343, 
            ref Grasshopper.Kernel.GH_ParamAccess copy_342, ref INamedTypeSymbol _target_347, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> _target_349, 
            ref bool _param_352, ref string _loop_final_120, ref bool _loop_final_130, 
            ref bool _param_350, CodeIDECSharpComponent nonlocal_self)
        {
            CodeIDECSharpComponent component = nonlocal_self;
            // A string built from a zero-length char array is String.Empty rather than null.
            // _string_323 keeps a reference to that empty array.
            char[] emptyChars = new char[0];
            _string_323 = emptyChars;
            component.IMPNOFLOWCrossAppDomainSerializer = new string(emptyChars);

            _target_336 = _target_333.ParameterList.Parameters;
            // SeparatedSyntaxList<T>.Enumerator is a struct that starts before the first
            // parameter, so MoveNext must run before Current is read. Storing it through the ref
            // keeps its position in the caller's variable, while any copy made elsewhere advances
            // independently.
            _iter_336 = _target_336.GetEnumerator();
            _block_82 = 0xA4;
            return default;
        }

        /// <summary>
        /// Records only whether _range_140 is null: 364 when it is (1*1+363), 363 when an
        /// enumerator is present. It does not advance, reset or dispose the enumerator.
        /// </summary>
        private static void IncrementStructFieldCountBinaryCompatibilityMap(ref int _block_88, 
            ref int _block_89, ref int _block_90, System.Exception ex, ref string _string_219, 
            ref System.Exception _loop_final_38, ref object includenamespaces, ref bool matchfound, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> matches, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> _iter_39, 
            ref string _init_39, ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator _range_39, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate _tuple_39, ref AppIdToBaseTransform.ReadBlockTryUpdate trymatch, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_40, ref string log, 
            ref int ind, ref string _init_54, ref string _init_56, ref string except_ntf, ref string _init_60, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_61, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_64, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_67, 
            ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_79, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_81, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_84, ref string _init_85, 
            ref int _init_97, ref Grasshopper.Kernel.GH_ParamAccess return_89, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_95, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_97, 
            ref string initing, ref int initind, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_98, 
            ref string atfp, ref int _tuple_99, ref System.Collections.Generic.List<string> segments, 
            ref System.Collections.Generic.List<string> _iter_99, ref string[] _init_99, ref int _range_index_99, 
            ref string author, ref string _loop_final_99, ref string _init_100, ref string _loop_final_100, 
            ref (int major, int minor) _tuple_101, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_101, 
            ref string _init_102, ref string _string_chomp_102, ref System.Xml.Linq.XDocument xmldoc, 
            ref System.Collections.Generic.IEnumerator<string> _range_140, ref string program, 
            ref string author_120, ref System.Collections.Generic.IEnumerator<(string path, string reference)> _range_160, 
            ref (string path, string reference) _tuple_160, ref string reference, ref System.Exception directives, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions _init_161, ref Microsoft.CodeAnalysis.Scripting.Script<object> _init_163, 
            ref Microsoft.CodeAnalysis.Compilation _init_164, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> _init_165, 
            ref string _init_166, ref System.Threading.CancellationToken _init_167, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, 
            ref MethodInfo _init_195, ref System.Exception ex_208, 
            CodeIDECSharpComponent nonlocal_self)
        {
            _block_88 = (_range_140 is null ? 1 : 0) * 1 + 363;
        }

        /// <summary>
        /// Adds an Error-level runtime message to the component, using the text exposed by
        /// nonlocal_self.GetRuntimeEventsClear. It then sets the middle slot _block_101 to 0.
        /// Grasshopper shows such messages on the component and treats the component as being in an
        /// error state for the current solution.
        /// </summary>
        private static void getIsGlobalTypeDefTokenStackCrawlMark(ref int _block_100, 
            ref int _block_101, ref int _block_102, System.Exception ex, ref object inputParamArr, 
            ref object[] _array_rank_1_482, ref object[] _array_rank_11_483, ref int index_721, ref int index_722, 
            ref object _param_484, ref System.Type _prop_353, ref object value, ref MethodInfo _method_354, 
            ref object[] _param_485, ref MethodInfo _method_358, ref object _param_486, ref System.Type _prop_359, 
            ref object _param_487, ref MethodInfo _method_360, ref object[] _param_488, ref object[] _param_489, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> _iter_325, ref int new_index_723, 
            ref int new_index_724, ref GH_ParamAccess _prop_499, ref System.Reflection.TargetInvocationException _var_microsoft_500, 
            ref System.Exception _raw_502, CodeIDECSharpComponent nonlocal_self, 
            IGH_DataAccess dataAccess)
        {
            nonlocal_self.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error,
                                      nonlocal_self.GetRuntimeEventsClear);
            _block_101 = 0;
        }

        /// <summary>
        /// Sets both output indexes, new_index_723 and new_index_724, back to 0 and stores 193 in
        /// _block_109. A pass over the outputs that follows therefore starts again at the first
        /// element. The older index_721 and index_722 are left as they are.
        /// </summary>
        private static void SystemThreadingTasksTaskDebugViewgetXmlTypeName(ref int _block_109, 
            ref int _block_110, ref int _block_111, ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> _iter_320, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> _iter_325, ref int index_721, 
            ref int index_722, ref System.Type _prop_353, ref Grasshopper.Kernel.IGH_Param _prop_354, 
            ref object _string_355, ref Grasshopper.Kernel.IGH_Param _prop_358, ref int new_index_723, 
            ref int new_index_724, ref System.Type _prop_359, ref Grasshopper.Kernel.IGH_Param _prop_360, 
            ref Grasshopper.Kernel.IGH_Param _param_325, CodeIDECSharpComponent nonlocal_self)
        {
            new_index_723 = 0;
            new_index_724 = 0;
            _block_109 = 193;
        }

        /// <summary>
        /// Writes 0 into the middle slot _block_116 and returns. No other parameter changes,
        /// including program, line and the exception refs.
        /// </summary>
        private static void OpCodegetSafeFileHandle(ref int _block_115, ref int _block_116, 
            ref int _block_117, System.Exception ex, ref object script, ref string _string_619, 
            ref string program, ref string execute, ref string _string_620, ref string _string_621, 
            ref string[] _lconst_621, ref string line, ref string _init_60, ref string _string_622, 
            ref System.Exception e, CodeIDECSharpComponent nonlocal_self)
        {
            _block_116 = 0;
            return;
        }

        /// <summary>
        /// Bounds test for walking _init_99 by position. _block_118 becomes 343 (1*-7+350) while
        /// _range_index_99 is below the array length and 350 once it equals or exceeds the length.
        /// Example: a two-element array with index 1 gives 343, and with index 2 gives 350. The
        /// index is not incremented here. A negative index passes the test, and a null array throws
        /// NullReferenceException.
        /// </summary>
        private static void RemoveAccessResolveTypeHandle(ref int _block_118, ref int _block_119, 
            ref int _block_120, System.Exception ex, ref string _string_219, 
            ref System.Exception _loop_final_38, ref object includenamespaces, ref bool matchfound, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> matches, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> _iter_39, 
            ref string _init_39, ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator _range_39, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate _tuple_39, ref AppIdToBaseTransform.ReadBlockTryUpdate trymatch, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_40, ref string log, 
            ref int ind, ref string _init_54, ref string _init_56, ref string except_ntf, ref string _init_60, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_61, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_64, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_67, 
            ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_79, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_81, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_84, ref string _init_85, 
            ref int _init_97, ref Grasshopper.Kernel.GH_ParamAccess return_89, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_95, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_97, 
            ref string initing, ref int initind, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_98, 
            ref string atfp, ref int _tuple_99, ref System.Collections.Generic.List<string> segments, 
            ref System.Collections.Generic.List<string> _iter_99, ref string[] _init_99, ref int _range_index_99, 
            ref string author, ref string _loop_final_99, ref string _init_100, ref string _loop_final_100, 
            ref (int major, int minor) _tuple_101, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_101, 
            ref string _init_102, ref string _string_chomp_102, ref System.Xml.Linq.XDocument xmldoc, 
            ref System.Collections.Generic.IEnumerator<string> _range_140, ref string program, 
            ref string author_120, ref System.Collections.Generic.IEnumerator<(string path, string reference)> _range_160, 
            ref (string path, string reference) _tuple_160, ref string fragpath, ref System.Exception directives, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions _init_161, ref Microsoft.CodeAnalysis.Scripting.Script<object> _init_163, 
            ref Microsoft.CodeAnalysis.Compilation _init_164, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> _init_165, 
            ref string noemit, ref System.Threading.CancellationToken execute_fragment, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, 
            ref MethodInfo adjusted_for_perf, ref System.Exception ex_208, 
            CodeIDECSharpComponent nonlocal_self)
        {
            _block_118 = (_range_index_99 < _init_99.Length ? 1 : 0) * -7 + 350;
        }

        /// <summary>
        /// Checks whether the path in _string_732 names an existing file. _block_124 becomes 68
        /// when it does and 69 (1*1+68) when it does not. File.Exists returns false instead of
        /// throwing for a null, empty or malformed path, for a directory, or when access is denied,
        /// so all of those cases give 69.
        /// </summary>
        private static void MoveDirectoryRecordArrayElementFixup(ref int _block_124, ref int _block_125, 
            ref int _block_126, System.Exception ex, ref string _string_712, ref object nonlocal_p, 
            ref string nonlocal_p_3, ref string line, ref System.Threading.CancellationToken cancel, 
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> _range_361, 
            ref System.Collections.Generic.KeyValuePair<string, string> author, 
            ref string _string_731, ref string _string_732, ref string _string_733, ref string _string_734, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler _object_735, CodeIDECSharpComponent nonlocal_self)
        {
            _block_124 = (File.Exists(_string_732) ? 0 : 1) * 1 + 68;
        }

        /// <summary>
        /// Converts the flag _initme_1_832 into a code in _block_131: 137 when true (1*1+136) and
        /// 136 when false. The returned bool is the default false on every path, so the flag's
        /// value is available only through _block_131.
        /// </summary>
        private static bool UtcDateTimegetIsMetric(ref int _block_131, ref int _block_132, 
            ref int _block_133, System.Exception ex, ref object implementation, ref System.Threading.CancellationToken _prop_324, 
            ref SyntaxTree _target_328, ref SyntaxNode implementationt_2, ref MetadataReferenceProperties _object_initializer_829, 
            ref SemanticModel _method_830, ref INamedTypeSymbol _target_831, ref bool _initme_1_832, 
            ref bool _param_352, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator _iter_833, 
            ref ClassDeclarationSyntax _target_834, ref INamedTypeSymbol _target_835, ref INamedTypeSymbol _target_836, 
            ref bool _vctempInit, ref System.Exception ex_869, ref string program_870, string author)
        {
            _block_131 = (_initme_1_832 ? 1 : 0) * 1 + 136;
            return default;
        }

        /// <summary>
        /// Replaces whatever list the caller held in matches with a new empty one. It then stores
        /// the component's script file path in _string_322 and records whether that file exists:
        /// 148 when it does, 147 otherwise. File.Exists does not throw on a null or invalid path,
        /// so such a result from GetScriptFilePath also gives 147.
        /// </summary>
        private static System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> getIsByRefTransitionCall(ref int _block_134, 
            ref int _block_135, ref int _block_136, ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> matches, 
            ref string _string_322, ref string[] _loop_final_99, ref object _string_323, 
            ref System.Threading.CancellationToken _prop_324, ref SyntaxTree _target_328, ref SyntaxNode _member_329, 
            ref MetadataReferenceProperties reference, ref SemanticModel semanticModel, ref MethodDeclarationSyntax _target_333, 
            ref System.Collections.Generic.Dictionary<string, string> _init_334, ref string _prop_335, ref XDocument path, 
            ref SeparatedSyntaxList<ParameterSyntax> _target_336, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator _iter_336, 
            ref ParameterSyntax param, ref SyntaxToken _prop_341, ref string _string_342, ref ITypeSymbol _target_343, 
            ref Grasshopper.Kernel.GH_ParamAccess copy_342, ref INamedTypeSymbol _target_347, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> _target_349, 
            ref bool _param_352, ref string _loop_final_120, ref bool _loop_final_130, 
            ref bool _param_350, CodeIDECSharpComponent nonlocal_self)
        {
            matches = new System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate>();
            _string_322 = nonlocal_self.GetScriptFilePath();
            _block_134 = (File.Exists(_string_322) ? 1 : 0) * 1 + 147;
            return default;
        }

        /// <summary>
        /// Writes one value to an output parameter through varengine, then sets _block_157 to 228.
        /// new_index_724 serves both as the output parameter index and as the position in
        /// _array_rank_1_848, so the array must be ordered like the outputs. An index at or past
        /// the array length throws IndexOutOfRangeException before any data is set. The index is
        /// not advanced here.
        /// </summary>
        private static void TXNRecover(ref int _block_157, ref int _block_158, ref int _block_159, 
            System.Exception ex, ref object inputParamArr, ref object[] _array_rank_1_848, 
            ref object[] _array_rank_11_849, ref int index_721, ref int index_722, ref object _param_850, 
            ref System.Type _prop_353, ref object matches, ref MethodInfo _method_354, ref object[] _param_851, 
            ref MethodInfo _method_358, ref object _param_852, ref System.Type _prop_359, ref object _param_853, 
            ref MethodInfo _method_360, ref object[] _param_854, ref object[] _param_855, 
            ref System.Collections.Generic.List<AppIdToBaseTransform.ReadBlockTryUpdate> _iter_325, 
            ref int new_index_723, ref int new_index_724, ref GH_ParamAccess _prop_863, ref System.Reflection.TargetInvocationException _var_microsoft_500, 
            ref System.Exception _raw_502, CodeIDECSharpComponent nonlocal_self, 
            IGH_DataAccess varengine)
        {
            // Worked example: with new_index_724 equal to 1, the element at position 1 of the
            // array goes to the second output parameter.
            varengine.SetData(new_index_724, _array_rank_1_848[new_index_724]);
            _block_157 = 228;
        }
    }
}
