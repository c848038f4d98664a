/*
 * Records whether each IDE entry can be used, and keeps these records in a catalog that finds them
 * by id and cycles to the next usable one. The constructor builds a case-insensitive id index
 * once, keeping the first record for any repeated id, so later changes to the shared Entries list
 * do not reach the index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using System.Windows.Forms;
using Grasshopper.GUI.Canvas;
using Grasshopper;
using GhostWriter.Ide.Availability;
using GhostWriter.Ide.Model;

namespace GhostWriter.Ide.Availability
{
    internal sealed class IdeAvailability
    {
        public IdeEntry Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}
namespace GhostWriter.Ide.Selection
{
    internal sealed class IdeCatalog
    {
        private readonly System.Collections.Generic.List<IdeAvailability> _entries; 
        private readonly Dictionary<string, IdeAvailability> _byId; 
        public IdeCatalog(List<IdeAvailability> entries) 
        { 
            _entries = entries ?? new List<IdeAvailability>();
            // Null records, and records with no Entry or Id, stay out of the index, so TryGetInfo
            // cannot find them.
            _byId = _entries
                    .Where(i => i?.Entry?.Id != null)
                    .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                    .Select(g => g.First())
                    .ToDictionary(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase);
        }
        public List<IdeAvailability> Entries { 
            get { return _entries; }
        }
        public bool HasAvailableIde { 
            get { return _entries.Any(i => i != null && i.IsAvailable); }
        }
        public bool TryGetInfo(string ideId, out IdeAvailability info) { 
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _byId.TryGetValue(ideId, out info); 
        }
        public string GetNextAvailableId(string ideId) 
        { 
            if (_entries.Count == 0) return null; 
            // An unknown or null id gives -1, which makes the search start at index 0.
            int idx = _entries.FindIndex(i => string.Equals(i?.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase)); 
            if (idx < 0) idx = -1;
            for (int step = 1; step <= _entries.Count; step++) { 
                // With three entries and the current one at index 2, steps try 0, 1 and then 2, so
                // the current entry comes back when it is the only usable one.
                int next = (idx + step + _entries.Count) % _entries.Count; 
                var cand = _entries[next]; 
                if (cand?.Entry != null && cand.IsAvailable) return cand.Entry.Id; 
            }
            return null; 
        }
    }
}
