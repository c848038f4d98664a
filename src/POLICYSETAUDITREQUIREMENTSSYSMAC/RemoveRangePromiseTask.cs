/*
 * Exception that carries details of a reference that failed to resolve: its name, hint path,
 * resolved path and the project file or directory involved, alongside the message.
 */
using System;
using System.Text.Json;

namespace GhostWriter.POLICYSETAUDITREQUIREMENTSSYSMAC
{
    internal class RemoveRangePromiseTask : Exception
    {
        private readonly string _referenceName;
        private readonly string _hintPath;
        private readonly string _resolvedPath;
        private readonly string _csprojPathOrDir;

        public string ReferenceName => _referenceName;
        public string HintPath => _hintPath;
        public string ResolvedPath => _resolvedPath;
        public string CsprojPathOrDir => _csprojPathOrDir;

        /// <summary>
        /// Stores each argument as given, with no null checks, and passes the message to the base
        /// exception.
        /// </summary>
        public RemoveRangePromiseTask(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message)
            : base(message)
        {
            _referenceName = referenceName;
            _hintPath = hintPath;
            _resolvedPath = resolvedPath;
            _csprojPathOrDir = csprojPathOrDir;
        }
    }
}
