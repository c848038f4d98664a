/*
 * Exception that describes a reference by its name and hint path, with an optional resolved path
 * and an optional project path or directory.
 */
using System;

namespace getCertificateUseLegacyPathHandling;

internal class CurrentThreadActivityIdINotifyCompletion : Exception
{
   public string ReferenceName => _referenceName;
   private readonly string _referenceName;

   public string HintPath => _hintPath;
   private readonly string _hintPath;

   public string? ResolvedPath
   {
      get => _resolvedPath;
   }
   private readonly string? _resolvedPath;

   public string? CsprojPathOrDir
   {
      get => _csprojPathOrDir;
   }
   private readonly string? _csprojPathOrDir;

   /// <summary>
   /// The message passed to the base class is taken as given and is not built from the other
   /// arguments, so the caller must include any details it wants shown.
   /// </summary>
   public CurrentThreadActivityIdINotifyCompletion(string referenceName, string hintPath, string? resolvedPath, string? csprojPathOrDir, string message) : base(message)
   {
      _referenceName = referenceName;
      _hintPath = hintPath;
      _resolvedPath = resolvedPath;
      _csprojPathOrDir = csprojPathOrDir;
   }
}
