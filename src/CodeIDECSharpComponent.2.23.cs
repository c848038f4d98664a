/*
 * Runs the work of a Grasshopper C# script component as small static steps. Each step does one
 * piece of work, then writes the code of the next step into the by-ref `state`, and some steps
 * also set `mode` or `resumeState`; the caller reads those integers to pick what runs next.
 * Everything the steps share arrives by reference: path lists, reference lists, enumerators,
 * Roslyn syntax and symbols, and reflection handles. A step's changes therefore reach later steps
 * only through those arguments. The steps cover resolving paths and references, mapping script
 * method parameters to Grasshopper parameters, finding script methods tied to the script base
 * class, examining a reflection failure, and checking for script code. Apart from the override
 * check, every method with a return type returns that type's default, so results travel through
 * the ref arguments; an enumerator created in one step is advanced or disposed in another, so
 * those steps must share the same ref variables.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

using System.Drawing;
using System.Xml.Linq;

using System.IO;
using System.Threading;
using System.Collections;

using Grasshopper;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Attributes;
using RhinoCodePluginGH.Forms;
using RhinoCodePluginGH.Widgets;
using System.Collections.Concurrent;
using Microsoft.CodeAnalysis.Diagnostics;
using Grasshopper.Kernel.Components;
using Rhino;
using Eto.Forms;
using RhinoCodePlatform.GH.Exceptions;
using RhinoCodePlatform.GH.Forms;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;
using Rhino.Geometry;


namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Only changes control flow. `mode` becomes 6 and `resumeState` 262, so the caller switches
    /// mode and can come back at step 262. `state` is left as it was, none of the path lists or
    /// enumerators are touched, and the returned null carries no result.
    /// </summary>
    private static string ServicePackMediaPrevious(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref GhostWriter.CodeIDECSharpComponent.RijndaelManagedTransformModeGetData context, ref object scratch, ref string path, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> candidates, ref System.Collections.Generic.List<string> found, ref string[] parts, ref int index, ref string current, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string part, ref System.Collections.Generic.List<string> existing, ref System.Collections.Generic.List<string> missing, ref string item, ref string name, ref string directory, ref System.Collections.Generic.List<string> paths, string fallback) {
      mode = 6;
      resumeState = 262;
      string result = default;
      return result;
    }
    /// <summary>
    /// Chooses the next step from whether `path` is the empty string. `state` is the only output;
    /// the reference list and document arguments are not read, and the returned null is not the
    /// reference list.
    /// </summary>
    private static System.Collections.Generic.List<string> setViewAndModifySiteServerAuthority(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref System.Collections.Generic.List<string> references, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string path, ref string name, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text, ref System.Exception error, string source, GhostWriter.CodeIDECSharpComponent component) {
      // `scratch` is reused as a character buffer, and a zero-length array builds the empty string
      // that the path is compared against.
      scratch = new char[0];
      switch (path)
      {
        // An empty path goes to step 99, the same step a missing file reaches in the `File.Exists`
        // check further down, so both cases share one handling path. A null path also matches this
        // `var` pattern but fails the equality, because null is not equal to the empty string. A
        // null path therefore goes to step 95 together with every non-empty path.
        case var value when value == new string((char[])scratch):
          state = 99;
          break;
        default:
          state = 95;
          break;
      }
      System.Collections.Generic.List<string> result = default;
      return result;
    }
    /// <summary>
    /// Compares only the direct base type, so a class that derives from `baseType` through an
    /// intermediate class goes to step 127, like an unrelated class.
    /// `SymbolEqualityComparer.Default` compares symbol identity without regard to nullable
    /// annotations. A symbol with no base type, such as an interface, has a null `BaseType` and
    /// lands on 127 whenever `baseType` is not null. A null `typeSymbol` throws on the `BaseType`
    /// read. Both branches return false, so the decision lives only in `state`.
    /// </summary>
    private static bool IdnMappingBackground(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool valid, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol symbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol typeSymbol, ref bool isScript, ref System.Exception error, ref string message, string code) {
if (Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals(((Microsoft.CodeAnalysis.ITypeSymbol)typeSymbol).BaseType, baseType))
{
state = 126;
}
else
{
state = 127;
}
bool result = default;
return result;
    }
    /// <summary>
    /// Branches on one string field of the component. Null or empty sends the step to 174; any
    /// other text, including whitespace only, goes to 173. The data-access object and the
    /// reflection arguments are not touched in this step.
    /// </summary>
    private static void GetTotalMemorycontinuationId(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref object scratch, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref System.Type scriptType, ref object value, ref System.Reflection.MethodInfo runMethod, ref object[] arguments, ref System.Reflection.MethodInfo getMethod, ref object result, ref System.Type valueType, ref object item, ref System.Reflection.MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref int inputCount, ref int outputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception error, GhostWriter.CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
if (string.IsNullOrEmpty(component.setCachePathSetApartmentState))
{
state = 174;
}
else
{
state = 173;
}
    }
    /// <summary>
    /// Finds the file that holds the GH_IO assembly by taking the assembly of a type that library
    /// defines. It stores that file path in `location` for later steps, then moves on to step 67
    /// with no branch. The path depends only on where that assembly was loaded from, not on `code`
    /// or any other argument.
    /// </summary>
    private static void AddWeeksIsGuest(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref string code, ref object scratch, ref string header, ref string body, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string name, ref string location, ref string directory, ref string reference, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, GhostWriter.CodeIDECSharpComponent component) {
      var serializableType = typeof(GH_IO.GH_ISerializable);
      location = serializableType.Assembly.Location;
      state = 67;
    }
    /// <summary>
    /// Expects `exception` to be the TargetInvocationException that reflection raises when an
    /// invoked method throws; reflection wraps the method's own exception as the inner one. When an
    /// inner exception is present the step goes to 205, otherwise to 206. In both cases the wrapper
    /// stays available in `invocationException` for the following step.
    /// </summary>
    private static void ProvidedSecurityInfoFileSystemAccessRule(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref object scratch, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref System.Type scriptType, ref object value, ref System.Reflection.MethodInfo runMethod, ref object[] arguments, ref System.Reflection.MethodInfo getMethod, ref object result, ref System.Type valueType, ref object item, ref System.Reflection.MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref int inputCount, ref int outputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception error, GhostWriter.CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
      // The cast is a precondition. An exception of any other type throws InvalidCastException
      // here instead of choosing a step. A null `exception` becomes a null `invocationException`,
      // and the `InnerException` read below then throws NullReferenceException.
      System.Reflection.TargetInvocationException targetException = (System.Reflection.TargetInvocationException)exception;
      invocationException = targetException;
      if (invocationException.InnerException != null)
      {
      state = 205;
      }
      else
      {
      state = 206;
      }
    }
    /// <summary>
    /// Starts a fresh, empty reference list and shares it through `references`, then moves to step
    /// 79. Later steps read this same list; for example, the duplicate check further down tests
    /// `Contains` against it. The returned null is not that list.
    /// </summary>
    private static System.Collections.Generic.List<string> getLoaderExceptionsopInequality(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref System.Collections.Generic.List<string> references, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string path, ref string name, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text, ref System.Exception error, string source, GhostWriter.CodeIDECSharpComponent component) {
      System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
      references = list;
      state = 79;
      System.Collections.Generic.List<string> result = default;
      return result;
    }
    /// <summary>
    /// Reports whether `method` overrides a method first declared on `CodeIDEScriptBase`.
    /// `GetBaseDefinition` follows overrides back to the first declaration, so an override in a
    /// script class yields the base class as declaring type. A method declared directly on
    /// `CodeIDEScriptBase` also gives true. A method marked `new` starts its own slot and is its
    /// own base definition, so it gives false. `mode` is reset to 0 and `state` is left unchanged;
    /// this is the only step here whose return value carries its result.
    /// </summary>
    private static bool VTERRORSetUnwind(ref int state, ref int mode, ref int resumeState, ref System.Reflection.MethodInfo method, System.Type type, string name) {
      bool isOverride = method.GetBaseDefinition().DeclaringType == typeof(GhostWriter.CodeIDEScriptBase);
      mode = 0;
      return isOverride;
    }
    /// <summary>
    /// `File.Exists` returns false for a null, empty or malformed path and when access is denied.
    /// Every such `fallbackPath` goes to step 34 along with a truly absent file; only a file that
    /// exists and can be checked reaches 35.
    /// </summary>
    private static void MetadataSectionMvidValueEventRegistrationToken(ref int state, ref int mode, ref int resumeState, ref object scratch, ref string userDirectory, ref string appDataDirectory, ref string pluginDirectory, ref string libraryDirectory, ref string packageDirectory, ref string location, ref string primaryPath, ref string secondaryDirectory, ref string secondaryPath, ref string fallbackPath, ref string fileName, ref string extension, ref string versionName, ref string folderName, ref string assemblyName, ref string tempDirectory, ref string cacheDirectory, ref string targetPath, ref string sourcePath, ref string backupPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string uniqueName, ref System.Guid id, ref string idText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder, ref string scriptPath, ref string outputPath, ref string resultPath, string name, string directory, GhostWriter.CodeIDECSharpComponent component) {
      if (File.Exists(fallbackPath))
      state = 35;
      else
      state = 34;
    }
    /// <summary>
    /// Applies the same `File.Exists` rule to `path`. An existing file leads to step 96, anything
    /// else to 99, the step an empty path also reaches in the empty-string check above.
    /// </summary>
    private static System.Collections.Generic.List<string> GetPermissionDSASignatureFormatter(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref System.Collections.Generic.List<string> references, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string path, ref string name, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text, ref System.Exception error, string source, GhostWriter.CodeIDECSharpComponent component) {
if (System.IO.File.Exists(path))
{
state = 96;
}
else
{
state = 99;
}
System.Collections.Generic.List<string> result = default;
return result;
    }
    /// <summary>
    /// Turns raw `input` text into a file path before testing it. Outer whitespace is trimmed, then
    /// every occurrence of one specific character is deleted anywhere in the string, not only at
    /// the ends. For example, "  a.dll  " without that character becomes "a.dll". The cleaned
    /// `path` is kept for later steps whichever branch is taken: 425 when the file exists, 424
    /// otherwise. A null `input` throws at `Trim`.
    /// </summary>
    private static void DashPunctuationStrongNameSignatureVerification(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref object scratch, ref string input, ref string path, ref string directory, ref string fileName, ref System.Exception error, GhostWriter.CodeIDECSharpComponent component) {
      path =  input.Trim();
      // The character is computed from two constants by exclusive-or and wrapped in a one-element
      // array, so `new string` turns it into a one-character string.
      scratch = new char[] { (char)(179 ^ 145) };
      string removed = new string((char[])scratch);
      // Swapping in an empty array gives `Replace` an empty replacement, which deletes each match
      // instead of substituting it.
      scratch = new char[0];
      path = path.Replace(removed, new string((char[])scratch));
if (File.Exists(path))
{
state = 425;
}
else
{
state = 424;
}
    }
    /// <summary>
    /// Keeps the reference list free of duplicates. An entry whose value is already present skips
    /// to step 100, and a new one goes to 83. `Contains` uses ordinal, case-sensitive equality, so
    /// two spellings of one path that differ only in letter case both count as new. For example,
    /// when two entries carry the same value, the first goes to 83; the second goes to 100,
    /// provided the first has been added by then.
    /// </summary>
    private static System.Collections.Generic.List<string> setVolumeLabelSTORECATEGORY(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref System.Collections.Generic.List<string> references, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string path, ref string name, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text, ref System.Exception error, string source, GhostWriter.CodeIDECSharpComponent component) {
      if (references.Contains(entry.Value))
      state = 100;
      else
      {
      state = 83;
      }
      System.Collections.Generic.List<string> result = default;
      return result;
    }
    /// <summary>
    /// Begins walking the parameters of the script method declaration held in `method`. The
    /// separated list and its enumerator are stored through ref arguments, so step 166 advances
    /// this same enumerator and its position survives between steps.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> CreateConstructionReturnMessageComDefaultInterfaceAttribute(ref int state, ref int mode, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string code, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string description, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isOptional, ref bool isRef, GhostWriter.CodeIDECSharpComponent component) {
      parameterList = method.ParameterList.Parameters;
      // The enumerator is a struct. Copying it into a local and advancing the copy would leave the
      // stored position behind, so it must stay in the ref argument.
      parameterEnumerator = parameterList.GetEnumerator();
      state = 166;
      System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> result = default;
      return result;
    }
    /// <summary>
    /// Ends the walk over `pathEnumerator` by disposing it and sets `mode` to 1. `state` is not
    /// changed here, so the next step is whatever the caller chooses for mode 1.
    /// </summary>
    private static string RuntimeMethodInfoCLRIPropertyValueImpl(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref GhostWriter.CodeIDECSharpComponent.RijndaelManagedTransformModeGetData context, ref object scratch, ref string path, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> candidates, ref System.Collections.Generic.List<string> found, ref string[] parts, ref int index, ref string current, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string part, ref System.Collections.Generic.List<string> existing, ref System.Collections.Generic.List<string> missing, ref string item, ref string name, ref string directory, ref System.Collections.Generic.List<string> paths, string fallback) {
      pathEnumerator.Dispose();
      mode = 1;
      string result = default;
      return result;
    }
    /// <summary>
    /// Only resets `mode` to 0. The XML document, node enumerator and disposable passed in are left
    /// as they are, and `state` is unchanged.
    /// </summary>
    private static void FormatBasicgetIsUnicodeClass(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref object scratch, ref string xml, ref string key, ref string value, ref string text, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string name, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement parent, ref System.Xml.XmlElement newElement, ref string content, ref System.Exception error, GhostWriter.CodeIDECSharpComponent component) {
      mode = 0;
    }
    /// <summary>
    /// Only moves to step 461; no XML argument is read or written.
    /// </summary>
    private static void LoopTimergetLargestWindowWidth(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref object scratch, ref string xml, ref string key, ref string value, ref string text, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string name, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement parent, ref System.Xml.XmlElement newElement, ref string content, ref System.Exception error, GhostWriter.CodeIDECSharpComponent component) {
      state = 461;
    }
    /// <summary>
    /// Handles a script parameter whose type is a generic named type. Its first type argument
    /// becomes the parameter type, and access is set to tree. For example, a generic type with
    /// argument `Curve` is recorded as `Curve` with tree access. Step 162 follows, the same step
    /// the list case reaches, so the two cases differ only in `access`.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> replicasAreQuittingEpsilon(ref int state, ref int mode, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string code, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string description, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isOptional, ref bool isRef, GhostWriter.CodeIDECSharpComponent component) {
      var arguments = namedType.TypeArguments;
      typeArguments = arguments;
      // The type needs at least one type argument; with none, this index throws instead of picking
      // a step.
      parameterType = typeArguments[0];
      access = Grasshopper.Kernel.GH_ParamAccess.tree;
      state = 162;
      System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> result = default;
      return result;
    }
    /// <summary>
    /// Records `item` as missing, then advances the shared `index` into `parts`. With three parts
    /// and `index` at 2, it becomes 3, fails `3 &lt; 3` and goes to step 274. Starting values of 0
    /// or 1 become 1 or 2 and loop back to 268 for the next part.
    /// </summary>
    private static string SystemDefinedImplEmptyStruct(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref GhostWriter.CodeIDECSharpComponent.RijndaelManagedTransformModeGetData context, ref object scratch, ref string path, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> candidates, ref System.Collections.Generic.List<string> found, ref string[] parts, ref int index, ref string current, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string part, ref System.Collections.Generic.List<string> existing, ref System.Collections.Generic.List<string> missing, ref string item, ref string name, ref string directory, ref System.Collections.Generic.List<string> paths, string fallback) {
      missing.Add(item);
      int nextIndex = index;
      nextIndex = nextIndex + 1;
      index = nextIndex;
      if (index < parts.Length)
      state = 268;
      else
      {
      state = 274;
      }
      string result = default;
      return result;
    }
    /// <summary>
    /// Records `item` as present in `existing` and moves to step 272. Unlike the missing branch, it
    /// leaves `index` unchanged.
    /// </summary>
    private static string IsThreadOwnerTrackingEnabledsetMessageId(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref GhostWriter.CodeIDECSharpComponent.RijndaelManagedTransformModeGetData context, ref object scratch, ref string path, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> candidates, ref System.Collections.Generic.List<string> found, ref string[] parts, ref int index, ref string current, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string part, ref System.Collections.Generic.List<string> existing, ref System.Collections.Generic.List<string> missing, ref string item, ref string name, ref string directory, ref System.Collections.Generic.List<string> paths, string fallback) {
      existing.Add(item);
      state = 272;
      string result = default;
      return result;
    }
    /// <summary>
    /// Checks that the component has script code before anything is built from it. Null goes to
    /// step 288; anything else, including an empty string, goes to 287. None of the header, using,
    /// reference or compilation arguments are touched here.
    /// </summary>
    private static void ProcessorArchitectureIALicenseFile(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref string message, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref string code, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle input, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int inputIndex, ref string typeName, ref string methodName, ref string inputName, ref string outputName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingText, ref int usingCount, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string namespaceName, ref string referencePath, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler referenceBuilder, ref string scriptCode, ref string compiledCode, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string packageName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageVersion, ref System.Exception compileError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, GhostWriter.CodeIDECSharpComponent component) {
if (component.ScriptCode != null)
{
state = 287;
}
else
{
state = 288;
}
    }
    /// <summary>
    /// Starts iterating over `candidates` by storing its enumerator in `candidateEnumerator` for
    /// the steps from 257 on. `candidates` must not be null. Adding to or removing from it while
    /// this enumerator is in use makes the next `MoveNext` throw InvalidOperationException.
    /// </summary>
    private static string TextWriterFindSystemTimeZoneById(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref GhostWriter.CodeIDECSharpComponent.RijndaelManagedTransformModeGetData context, ref object scratch, ref string path, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> candidates, ref System.Collections.Generic.List<string> found, ref string[] parts, ref int index, ref string current, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string part, ref System.Collections.Generic.List<string> existing, ref System.Collections.Generic.List<string> missing, ref string item, ref string name, ref string directory, ref System.Collections.Generic.List<string> paths, string fallback) {
      var enumerator = candidates.GetEnumerator();
      candidateEnumerator = enumerator;
      state = 257;
      string result = default;
      return result;
    }
    /// <summary>
    /// The list case of the generic-parameter mapping. It applies the same first-type-argument rule
    /// as the tree case, with `access` set to list, and then also goes to step 162.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> getUsageAllowedTypeLibrary(ref int state, ref int mode, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string code, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string description, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isOptional, ref bool isRef, GhostWriter.CodeIDECSharpComponent component) {
      var arguments = namedType.TypeArguments;
      typeArguments = arguments;
      parameterType = typeArguments[0];
      access = Grasshopper.Kernel.GH_ParamAccess.list;
      state = 162;
      System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> result = default;
      return result;
    }
    /// <summary>
    /// Branches on whether anything was gathered into `found`. An empty list goes to 264, and one
    /// or more entries go to 263. `found` must be non-null, or reading `Count` throws.
    /// </summary>
    private static string SoapOptionGetMethodSigHelper(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref GhostWriter.CodeIDECSharpComponent.RijndaelManagedTransformModeGetData context, ref object scratch, ref string path, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> candidates, ref System.Collections.Generic.List<string> found, ref string[] parts, ref int index, ref string current, ref string candidate, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string part, ref System.Collections.Generic.List<string> existing, ref System.Collections.Generic.List<string> missing, ref string item, ref string name, ref string directory, ref System.Collections.Generic.List<string> paths, string fallback) {
      switch (found.Count > 0)
      {
        case false:
          state = 264;
          break;
        default:
          state = 263;
          break;
      }
      string result = default;
      return result;
    }
    /// <summary>
    /// Checks where `method` is declared, not where it was first defined. A method whose
    /// `DeclaringType` is any type other than `CodeIDEScriptBase` goes to step 227, and one
    /// declared on that base class goes to 228. A base-class method obtained through a script type
    /// that does not override it still reports the base class as declaring type, so it goes to 228.
    /// The return value is false in both cases.
    /// </summary>
    private static bool RemoveBuiltinPerformanceMonitoringUsersSid(ref int state, ref int mode, ref int resumeState, ref System.Reflection.MethodInfo method, System.Type type, string name) {
      switch (method.DeclaringType != typeof(GhostWriter.CodeIDEScriptBase))
      {
        case false:
          state = 228;
          break;
        default:
          state = 227;
          break;
      }
      bool result = default;
      return result;
    }
    /// <summary>
    /// Looks up `methodName` through a helper and branches on whether the result has a `Name`:
    /// non-null leads to 312, null to 313. The cast to object makes this a plain reference
    /// comparison, so no overloaded equality operator takes part. If the helper itself returns
    /// null, reading `Name` throws NullReferenceException instead of reaching either step.
    /// </summary>
    private static void GetEventProviderNamesetViewAndModify(ref int state, ref int mode, ref int resumeState, System.Exception exception, ref string message, ref System.Exception error, ref object scratch, ref bool success, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref string code, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle input, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle output, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int inputIndex, ref string typeName, ref string methodName, ref string inputName, ref string outputName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingText, ref int usingCount, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string namespaceName, ref string referencePath, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler referenceBuilder, ref string scriptCode, ref string compiledCode, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string packageName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageVersion, ref System.Exception compileError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, GhostWriter.CodeIDECSharpComponent component) {
if ((object)GhostWriter.src.FindMembersGetMember.IsGenericMethodToInt.ITypeLibAuthenticationInstant(methodName).Name != null)
{
state = 312;
}
else
{
state = 313;
}
    }
  }
}
