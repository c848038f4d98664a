/*
 * Step functions for a Grasshopper C# scripting component. Each static method does one small piece
 * of work on locals passed by reference. It then either writes the number of the following step
 * into next, or ends the sequence by setting exitKind, and some steps also set resumeState.
 * Methods with the same long signature share one set of locals: parameter lists, enumerators,
 * string builders, script paths, and Roslyn script and compilation objects. The steps shown detect
 * a change in the component's stored text, walk the previous parameter list, resolve script and
 * .csproj paths, fetch compilation diagnostics through reflection, compare Roslyn base types, test
 * parameter access, match names through a comparer and report errors on the component. Enumerators
 * shared this way must be advanced before Current is read and disposed when their walk ends.
 */
using System;
using System.Collections.Generic;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using System.Reflection;
using System.Security.Cryptography;
using Python.Runtime;
using Rhino.Runtime;
using Rhino.Geometry;
using System.Xml.Linq;

using System.Threading;
using NuGet.Protocol;
using System.Collections;

using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Reflection.Emit;

namespace GhostWriter
{
  /// <summary>
  /// Sealed Grasshopper component built on CodeIDEBaseComponent. The step methods below are static,
  /// so they reach its state only through their component argument. That state includes
  /// CachePathFirstMatchCodeGroup, RefusedSetgetWritableType, getDisallowCodeDownloadQueryInterface
  /// and AllowBracesIClosable.
  /// </summary>
  public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
 

    /// <summary>
    /// Change-detection step. It compares the component's DecryptKeyExchangeIsResource text with
    /// its ReadWriteUnmanaged text, keeps the outcome in codeChanged for later steps and chooses
    /// the following step number from a 0 or 1 branch value.
    /// </summary>
    private static void IsolatedStorageFileEnumeratorTaskCanceledException(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string message, ref System.Exception caughtError, ref object syncRoot, ref System.Boolean codeChanged, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> previousParameters, ref System.String paramName, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType existingParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder, ref System.String nickName, ref System.Int32 index, ref System.String description, ref System.String typeName, ref System.String accessText, ref System.String defaultText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.String signature, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.String template, ref System.Int32 inputCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref System.String header, ref System.Int32 outputCount, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler footerBuilder, ref System.String footer, ref System.Int32 lineOffset, ref System.Collections.Generic.List<System.String> usings, ref System.Collections.Generic.List<System.String> referencedPackages, ref System.String[] lines, ref System.Int32 lineIndex, ref System.String line, ref System.String trimmed, ref System.String ns, ref System.String version, ref System.ValueTuple<System.Int32,System.Int32> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref System.String folderPath, ref System.String csprojPath, ref System.Xml.Linq.XDocument csproj, ref System.Collections.Generic.IEnumerator<System.String> packageEnumerator, ref System.String packageName, ref System.String packageVersion, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> referenceEnumerator, ref System.ValueTuple<System.String,System.String> reference, ref System.String referencePath, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<System.Object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref System.String errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<System.Object> state, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
      Boolean always = true;
      // Ordinal comparison works code unit by code unit, so a difference only in casing counts as
      // a change. Two null values compare equal, but null against an empty string does not.
      bool differs = !string.Equals(component.DecryptKeyExchangeIsResource, component.ReadWriteUnmanaged, StringComparison.Ordinal);
      // codeChanged is a ref local, so any later step that receives the same variable sees this
      // result without comparing again.
      codeChanged = differs;
      int branch;
      if (always | codeChanged)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      // Worked mapping: branch 0 gives 0*94+302 = 302, and branch 1 gives 1*94+302 = 396.
      next = branch * 94 + 302;
    }

    /// <summary>
    /// Opens the walk over the previous parameter list by storing its enumerator in the shared
    /// parameterEnumerator, then hands control to step 310.
    /// </summary>
    private static void TokenHashValueGetCultureInfoByIetfLanguageTag(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string message, ref System.Exception caughtError, ref object syncRoot, ref System.Boolean codeChanged, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> previousParameters, ref System.String paramName, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType existingParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder, ref System.String nickName, ref System.Int32 index, ref System.String description, ref System.String typeName, ref System.String accessText, ref System.String defaultText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.String signature, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.String template, ref System.Int32 inputCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref System.String header, ref System.Int32 outputCount, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler footerBuilder, ref System.String footer, ref System.Int32 lineOffset, ref System.Collections.Generic.List<System.String> usings, ref System.Collections.Generic.List<System.String> referencedPackages, ref System.String[] lines, ref System.Int32 lineIndex, ref System.String line, ref System.String trimmed, ref System.String ns, ref System.String version, ref System.ValueTuple<System.Int32,System.Int32> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref System.String folderPath, ref System.String csprojPath, ref System.Xml.Linq.XDocument csproj, ref System.Collections.Generic.IEnumerator<System.String> packageEnumerator, ref System.String packageName, ref System.String packageVersion, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> referenceEnumerator, ref System.ValueTuple<System.String,System.String> reference, ref System.String referencePath, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<System.Object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref System.String errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<System.Object> state, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
      // previousParameters must be non-null here. If that list is changed while the walk is live,
      // the enumerator's next MoveNext throws InvalidOperationException.
      System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator enumerator = previousParameters.GetEnumerator();
      // List<T>.Enumerator is a struct, so this assignment copies it. Later steps must advance the
      // ref copy in parameterEnumerator, because advancing the local enumerator would leave the
      // shared one at its start.
      parameterEnumerator = enumerator;
      next = 310;
    }

    /// <summary>
    /// Package-list step that produces no list. It sets exit kind 4 with resume state 129 and
    /// returns the default value. The csproj path, XML document and enumerator locals are neither
    /// read nor written.
    /// </summary>
    private static System.Collections.Generic.List<System.String> DSASignatureDeformatterMachine(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.Collections.Generic.List<System.String> packages, ref System.Object syncRoot, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.String>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<System.String,System.String> entry, ref System.String packageId, ref System.String packageVersion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> referenceEnumerator, ref System.ValueTuple<System.String,System.String> reference, ref System.String include, ref System.Exception readError, System.String csprojPath, CodeIDECSharpComponent component)
    {
      // Exit kind 4 is also set when the class walk ends at the dispose step for classEnumerator,
      // so within this code the exit kind alone does not tell which routine stopped.
      exitKind = 4;
      resumeState = 129;
      // The default for a reference type is null, so anyone using this return value has to expect
      // null rather than an empty list.
      System.Collections.Generic.List<System.String> result = default(System.Collections.Generic.List<System.String>);
      return result;
    }

    /// <summary>
    /// Pure jump step: it does no work on the shared locals and moves control to step 371.
    /// </summary>
    private static void AsTypesetNewLine(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string message, ref System.Exception caughtError, ref object syncRoot, ref System.Boolean codeChanged, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> previousParameters, ref System.String paramName, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType existingParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder, ref System.String nickName, ref System.Int32 index, ref System.String description, ref System.String typeName, ref System.String accessText, ref System.String defaultText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.String signature, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.String template, ref System.Int32 inputCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref System.String header, ref System.Int32 outputCount, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler footerBuilder, ref System.String footer, ref System.Int32 lineOffset, ref System.Collections.Generic.List<System.String> usings, ref System.Collections.Generic.List<System.String> referencedPackages, ref System.String[] lines, ref System.Int32 lineIndex, ref System.String line, ref System.String trimmed, ref System.String ns, ref System.String version, ref System.ValueTuple<System.Int32,System.Int32> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref System.String folderPath, ref System.String csprojPath, ref System.Xml.Linq.XDocument csproj, ref System.Collections.Generic.IEnumerator<System.String> packageEnumerator, ref System.String packageName, ref System.String packageVersion, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> referenceEnumerator, ref System.ValueTuple<System.String,System.String> reference, ref System.String referencePath, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<System.Object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref System.String errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<System.Object> state, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
      next = 371;
    }

    /// <summary>
    /// Output-path step that routes on whether the component's
    /// getDisallowCodeDownloadQueryInterface member is set.
    /// </summary>
    private static void IsFieldDefStringIdsSize(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.Object instance, ref System.Object[] inputValues, ref System.Object[] outputValues, ref System.Int32 inputIndex, ref System.Int32 outputIndex, ref System.Object value, ref System.Type valueType, ref System.Object wrapped, ref System.Reflection.MethodInfo getter, ref System.Object[] getterArgs, ref System.Reflection.MethodInfo setter, ref System.Object result, ref System.Type resultType, ref System.Object unwrapped, ref System.Reflection.MethodInfo converter, ref System.Object[] converterArgs, ref System.Object[] invokeArgs, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref System.Int32 count, ref System.Int32 outputPosition, ref GH_ParamAccess paramAccess, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception runError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      int branch;
      if (component.getDisallowCodeDownloadQueryInterface == null)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      // A null member gives 0*1+206 = 206, and any non-null value gives 1*1+206 = 207. The error
      // step clears this member, which sends a later pass through here to 206.
      next = branch * 1 + 206;
    }

    /// <summary>
    /// Routes on whether CachePathFirstMatchCodeGroup holds any text. The error step writes its
    /// message into that member.
    /// </summary>
    private static void getFinalStringMappedPARAMDESC(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.Object instance, ref System.Object[] inputValues, ref System.Object[] outputValues, ref System.Int32 inputIndex, ref System.Int32 outputIndex, ref System.Object value, ref System.Type valueType, ref System.Object wrapped, ref System.Reflection.MethodInfo getter, ref System.Object[] getterArgs, ref System.Reflection.MethodInfo setter, ref System.Object result, ref System.Type resultType, ref System.Object unwrapped, ref System.Reflection.MethodInfo converter, ref System.Object[] converterArgs, ref System.Object[] invokeArgs, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref System.Int32 count, ref System.Int32 outputPosition, ref GH_ParamAccess paramAccess, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception runError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      // IsNullOrEmpty treats null and "" alike, and either one gives 1*1+186 = 187. Any other
      // string, even one of only spaces, gives 0*1+186 = 186.
      int target = (string.IsNullOrEmpty(component.CachePathFirstMatchCodeGroup) ? 1 : 0) * 1 + 186;
      next = target;
    }

    /// <summary>
    /// Routes the class search on hasMatch, a flag filled in by earlier steps that share these
    /// locals. The code string and the tree, model and symbol locals are not read here.
    /// </summary>
    private static bool GetTypeKindTuesday(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object syncRoot, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref System.Boolean found, ref System.Boolean hasMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidate, ref System.Boolean derives, ref System.Exception parseError, ref System.String className, string code)
    {
      // hasMatch true gives 1*1+153 = 154, and false gives 153.
      int target = (hasMatch ? 1 : 0) * 1 + 153;
      next = target;
      // The returned bool is the default false whatever hasMatch holds. The real outcome of this
      // step is carried only by next.
      bool result = default(bool);
      return result;
    }

    /// <summary>
    /// Error step. It stores message on the component, clears two cached members, calls
    /// getRNGPathSeparator, raises the message as a Grasshopper runtime error and sets exit kind 0
    /// without touching next.
    /// </summary>
    private static void DefaultBindReferenceToAssembly(ref int next, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component, System.String message)
    {
      // The text is stored before anything else, so a later IsNullOrEmpty check on
      // CachePathFirstMatchCodeGroup sees a non-empty value whenever message was non-empty.
      component.CachePathFirstMatchCodeGroup = message;
      // Both members are cleared before getRNGPathSeparator runs, so that call sees them as null.
      // The null getDisallowCodeDownloadQueryInterface also sends the output-path routing step to
      // 206.
      component.RefusedSetgetWritableType = null;
      component.getDisallowCodeDownloadQueryInterface = null;
      component.getRNGPathSeparator();
      // Error is the most severe GH_RuntimeMessageLevel, and the text appears on the component in
      // the Grasshopper canvas.
      component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
      // Exit kind 0 is also what the diagnostics step and the bounds step set when they return.
      exitKind = 0;
    }

    /// <summary>
    /// Name-matching step. It takes the enumerator's current name into candidate and compares it
    /// with name through the shared comparer, choosing the following step from the result.
    /// </summary>
    private static bool SectionNameBindReferenceToAssembly(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string name, ref System.Object syncRoot, ref System.Collections.Generic.HashSet<System.String> seen, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated comparer, ref System.Collections.Generic.IEnumerator<System.String> nameEnumerator, ref System.String candidate, ref System.String match, ref System.Boolean found, CodeIDECSharpComponent component)
    {
      // For IEnumerator<T>, Current has a defined value only after MoveNext has returned true.
      // Reading it before the first MoveNext or after MoveNext returns false gives an undefined
      // value.
      string current = nameEnumerator.Current;
      candidate = current;
      // A match gives 1*2+424 = 426, and no match gives 0*2+424 = 424.
      int branch = (comparer.FUNCKINDGenericEqualityComparer(name, candidate) ? 1 : 0) * 2 + 424;
      next = branch;
      // As in the other routing steps, the returned bool is the default false. The match result
      // lives only in next.
      bool result = default(bool);
      return result;
    }

    /// <summary>
    /// Package-resolution step that routes on whether a path has been written into resolved.
    /// </summary>
    private static void ShortTimePatternSafeCspHashHandle(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.String packageId, ref System.Object syncRoot, ref System.String version, ref System.String source, ref System.Threading.CancellationToken cancellation, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.String>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<System.String,System.String> entry, ref System.String key, ref System.String resolved, ref System.String fallback, ref System.String path, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
    {
      int branch;
      if (resolved is not null)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      // A non-null resolved gives 0*3+78 = 78, and null gives 1*3+78 = 81. Only null is tested, so
      // an empty string counts as resolved.
      int target = branch * 3 + 78;
      next = target;
    }

    /// <summary>
    /// Returns the compilation's diagnostics by calling a method held as a MethodInfo, then ends
    /// with exit kind 0.
    /// </summary>
    private static System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> AssemblyHashAlgorithmgetKeyData(ref int next, ref int exitKind, ref int resumeState, ref System.Type compilationType, ref System.Object instance, ref System.Reflection.MethodInfo getDiagnostics, ref System.Reflection.MethodInfo getter, Compilation compilation)
    {
      // Passing null as the argument array calls a method that takes no parameters, with
      // compilation as its target. getDiagnostics must be non-null. An exception thrown inside the
      // call arrives wrapped in TargetInvocationException, and a result of any other type fails
      // the cast with InvalidCastException.
      System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics = (System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)getDiagnostics.Invoke(compilation, null);
      exitKind = 0;
      return diagnostics;
    }

    /// <summary>
    /// Closes the parameter walk by disposing the shared enumerator and ends the sequence with exit
    /// kind 3.
    /// </summary>
    private static void UCOMIMonikerCloseScope(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string message, ref System.Exception caughtError, ref object syncRoot, ref System.Boolean codeChanged, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> previousParameters, ref System.String paramName, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType existingParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder, ref System.String nickName, ref System.Int32 index, ref System.String description, ref System.String typeName, ref System.String accessText, ref System.String defaultText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.String signature, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.String template, ref System.Int32 inputCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref System.String header, ref System.Int32 outputCount, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler footerBuilder, ref System.String footer, ref System.Int32 lineOffset, ref System.Collections.Generic.List<System.String> usings, ref System.Collections.Generic.List<System.String> referencedPackages, ref System.String[] lines, ref System.Int32 lineIndex, ref System.String line, ref System.String trimmed, ref System.String ns, ref System.String version, ref System.ValueTuple<System.Int32,System.Int32> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref System.String folderPath, ref System.String csprojPath, ref System.Xml.Linq.XDocument csproj, ref System.Collections.Generic.IEnumerator<System.String> packageEnumerator, ref System.String packageName, ref System.String packageVersion, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> referenceEnumerator, ref System.ValueTuple<System.String,System.String> reference, ref System.String referencePath, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<System.Object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref System.String errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<System.Object> state, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
      // This disposes the ref copy that the walk advanced, which is the one stored when the walk
      // was opened. Disposing a List enumerator leaves the list itself unchanged.
      parameterEnumerator.Dispose();
      exitKind = 3;
    }

    /// <summary>
    /// Output-path step that sets exit kind 5 and records 222 in resumeState. The data-access
    /// object and the shared input and output arrays are not touched.
    /// </summary>
    private static void getEncodingNameSemaphoreFullException(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.Object instance, ref System.Object[] inputValues, ref System.Object[] outputValues, ref System.Int32 inputIndex, ref System.Int32 outputIndex, ref System.Object value, ref System.Type valueType, ref System.Object wrapped, ref System.Reflection.MethodInfo getter, ref System.Object[] getterArgs, ref System.Reflection.MethodInfo setter, ref System.Object result, ref System.Type resultType, ref System.Object unwrapped, ref System.Reflection.MethodInfo converter, ref System.Object[] converterArgs, ref System.Object[] invokeArgs, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref System.Int32 count, ref System.Int32 outputPosition, ref GH_ParamAccess paramAccess, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception runError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      exitKind = 5;
      resumeState = 222;
    }

    /// <summary>
    /// Tests whether candidate's immediate base type is baseType. Only one level is checked, so a
    /// class that derives through an intermediate type takes the 140 branch here.
    /// </summary>
    private static bool MethodImplAttributesReleasePointer(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object syncRoot, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref System.Boolean found, ref System.Boolean hasMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidate, ref System.Boolean derives, ref System.Exception parseError, ref System.String className, string code)
    {
      int branch;
      // Roslyn symbols are compared through SymbolEqualityComparer.Default rather than by
      // reference. candidate must be non-null, because its BaseType is read. BaseType is null for
      // System.Object and for interfaces, and then it compares unequal to a non-null baseType.
      if (SymbolEqualityComparer.Default.Equals(candidate.BaseType, baseType))
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      // Equal base types give 0*1+139 = 139, and anything else gives 1*1+139 = 140.
      int target = branch * 1 + 139;
      next = target;
      bool result = default(bool);
      return result;
    }

    /// <summary>
    /// Ends the class walk by disposing classEnumerator, then exits with kind 4 and returns the
    /// default false.
    /// </summary>
    private static bool RegisterDynamicPropertyMethodBuilderInstantiation(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object syncRoot, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref System.Boolean found, ref System.Boolean hasMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidate, ref System.Boolean derives, ref System.Exception parseError, ref System.String className, string code)
    {
      // The enumerator is a struct passed by ref, so this disposes the same copy that earlier
      // steps advanced over the class declarations.
      classEnumerator.Dispose();
      exitKind = 4;
      bool result = default(bool);
      return result;
    }

    /// <summary>
    /// Output-path step that routes on whether the current parameter uses tree access.
    /// </summary>
    private static void UtfXmlInternalImpl(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.Object instance, ref System.Object[] inputValues, ref System.Object[] outputValues, ref System.Int32 inputIndex, ref System.Int32 outputIndex, ref System.Object value, ref System.Type valueType, ref System.Object wrapped, ref System.Reflection.MethodInfo getter, ref System.Object[] getterArgs, ref System.Reflection.MethodInfo setter, ref System.Object result, ref System.Type resultType, ref System.Object unwrapped, ref System.Reflection.MethodInfo converter, ref System.Object[] converterArgs, ref System.Object[] invokeArgs, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref System.Int32 count, ref System.Int32 outputPosition, ref GH_ParamAccess paramAccess, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception runError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      // The expression inverts the flag. Tree access gives ((1-1)*-1) = 0, so 213. Item or list
      // access gives ((0-1)*-1) = 1, so 1*1+213 = 214.
      int target = (int)(((paramAccess == GH_ParamAccess.tree ? 1 : 0) - 1) * -1) * 1 + 213;
      next = target;
    }

    /// <summary>
    /// Resolves where the script lives on disk, stores the folder and .csproj paths in the shared
    /// locals and routes on whether a .csproj path was found.
    /// </summary>
    private static void setWindowWidthgetWindowLeft(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref System.String message, ref System.Exception caughtError, ref System.Object syncRoot, ref System.Boolean codeChanged, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> previousParameters, ref System.String paramName, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType existingParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder, ref System.String nickName, ref System.Int32 index, ref System.String description, ref System.String typeName, ref System.String accessText, ref System.String defaultText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref System.String signature, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bodyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref System.String template, ref System.Int32 inputCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref System.String header, ref System.Int32 outputCount, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler footerBuilder, ref System.String footer, ref System.Int32 lineOffset, ref System.Collections.Generic.List<System.String> usings, ref System.Collections.Generic.List<System.String> referencedPackages, ref System.String[] lines, ref System.Int32 lineIndex, ref System.String line, ref System.String trimmed, ref System.String ns, ref System.String version, ref System.ValueTuple<System.Int32,System.Int32> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorBuilder, ref System.String folderPath, ref System.String csprojPath, ref System.Xml.Linq.XDocument csproj, ref System.Collections.Generic.IEnumerator<System.String> packageEnumerator, ref System.String packageName, ref System.String packageVersion, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> referenceEnumerator, ref System.ValueTuple<System.String,System.String> reference, ref System.String referencePath, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<System.Object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref System.String errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<System.Object> state, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
      // The returned file path is dropped, but this call still runs before the folder and .csproj
      // lookups.
      component.GetScriptFilePath();
      string folder = component.GetScriptFolderPath();
      folderPath = folder;
      string csprojFile = component.GetCsprojFilePath();
      // folderPath and csprojPath are ref locals, so later steps that share them read these values
      // directly.
      csprojPath = csprojFile;
      // A non-empty path gives ((1-1)*-1)*24+363 = 363, and an empty path gives ((0-1)*-1)*24+363
      // = 387. csprojPath must be non-null, because Length is read without a check.
      int branch = (int)(((csprojPath.Length > 0 ? 1 : 0) - 1) * -1) * 24 + 363;
      next = branch;
    }

    /// <summary>
    /// Bounds query that reports no box. It returns false with exit kind 0 and writes neither
    /// script nor bounds, so both keep what the caller passed in.
    /// </summary>
    private static bool AccountKrbtgtSidEnumAppPath(ref int next, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, ref Rhino.Geometry.BoundingBox bounds, CodeIDECSharpComponent component)
    {
      bool result = false;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Step of the read path (it receives a GH_IReader) that routes on whether AllowBracesIClosable
    /// holds any text. The reader itself is not used here.
    /// </summary>
    private static bool AssemblyIsolationByUserAssert(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref object syncRoot, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<System.Object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref System.String errorText, ref System.Boolean succeeded, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<System.Object> state, ref System.Reflection.MethodInfo runMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
    {
      // Null or empty gives 1*2+403 = 405, and any other value gives 0*2+403 = 403.
      int branch = (string.IsNullOrEmpty(component.AllowBracesIClosable) ? 1 : 0) * 2 + 403;
      next = branch;
      // The returned bool is the default false, and the check's outcome is carried only by next.
      bool result = default(bool);
      return result;
    }

    /// <summary>
    /// Advances the shared name enumerator and routes on whether another name exists. This call
    /// must come before Current is read in the matching step.
    /// </summary>
    private static bool SetLastWriteTimeTraverse(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref string name, ref System.Object syncRoot, ref System.Collections.Generic.HashSet<System.String> seen, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated comparer, ref System.Collections.Generic.IEnumerator<System.String> nameEnumerator, ref System.String candidate, ref System.String match, ref System.Boolean found, CodeIDECSharpComponent component)
    {
      // MoveNext true gives 1*-4+427 = 423. False, at the end of the sequence, gives 0*-4+427 =
      // 427.
      int branch = (int)((nameEnumerator.MoveNext() ? 1 : 0) * -4) + 427;
      next = branch;
      bool result = default(bool);
      return result;
    }

    /// <summary>
    /// Step of the source-building routine that does no work on the using, line or body locals. It
    /// jumps to 272 and returns the default null string.
    /// </summary>
    private static string ResourceTableMappingEntryFieldIdgetPreviousValue(ref int next, ref int exitKind, ref int resumeState, System.Exception pendingError, ref CodeIDECSharpComponent.TokenOrigingetIsRetval context, ref System.Object syncRoot, ref System.String source, ref System.Collections.Generic.HashSet<System.String> seen, ref System.Collections.Generic.List<System.String> usings, ref System.Collections.Generic.List<System.String>.Enumerator usingEnumerator, ref System.Collections.Generic.List<System.String> lines, ref System.Collections.Generic.List<System.String> body, ref System.String[] splitLines, ref System.Int32 lineIndex, ref System.String line, ref System.String trimmed, ref System.Collections.Generic.List<System.String>.Enumerator bodyEnumerator, ref System.String entry, ref System.Collections.Generic.List<System.String> header, ref System.Collections.Generic.List<System.String> footer, ref System.String usingLine, ref System.String bodyLine, ref System.String combined, ref System.Collections.Generic.List<System.String> output, System.String code)
    {
      next = 272;
      string result = default(string);
      return result;
    }
  }
}
