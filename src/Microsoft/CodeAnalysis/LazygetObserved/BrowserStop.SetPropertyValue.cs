#region Usings
using System;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;

using Eto.Drawing;
using Eto.Forms;

using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using Rhino;

using System.IO;
using System.Text.RegularExpressions;
#endregion

namespace Microsoft.CodeAnalysis.LazygetObserved
{
    /// <summary>
    /// Provides string and path helpers.
    /// </summary>
    internal static class BrowserStopgetXmlNameSpace
    {
        /// <summary>
        /// Performs a case-insensitive string replacement.
        /// </summary>
        /// <param name="value">The string to be modified.</param>
        /// <param name="oldValue">The string to be replaced.</param>
        /// <param name="newValue">The string to replace the old value.</param>
        /// <returns>The modified string with the specified replacements.</returns>
        public static string MutexAuditRuleGetUnderlyingObject(string value, string oldValue, string newValue)
        {
            // Regex.Escape makes oldValue match literally, so '.', '*' or '(' are not patterns;
            // newValue is still read as a replacement pattern, so '$' in it has meaning. A null
            // oldValue throws, and an empty one inserts newValue at every position.
            if (value != null)
                return Regex.Replace(value, Regex.Escape(oldValue), newValue, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

            // A null input gives null back instead of throwing.
            return null;
        }


        /// <summary>
        /// Ensures that the specified file path ends with a valid separator character.
        /// </summary>
        /// <param name="path">The file path to evaluate.</param>
        /// <returns>
        /// The original file path if it already ends with either a directory separator or an alternate directory separator. 
        /// Otherwise, returns the file path with a directory separator appended.
        /// </returns>
        private static string EnsureTrailingSeparator(string path)
        {
            // Both separators are checked ordinally, so "C:/a/" is kept as is while "C:\a" becomes
            // "C:\a\". An empty path becomes just the separator, and a null path throws.
            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal) &&
                !path.EndsWith(Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                return path + Path.DirectorySeparatorChar;
            }

            return path;
        }



    }
}
