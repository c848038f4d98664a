// Stand-in for Grasshopper's data trees (the host is not rebuilt): branches of items under paths.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel.Types;

namespace Grasshopper.Kernel.Data
{
    /// <summary>The address of a branch: a list of whole numbers, written {0;1}.</summary>
    public sealed class GH_Path : IComparable<GH_Path>, IEquatable<GH_Path>
    {
        public GH_Path(params int[] indices)
        {
            Indices = indices.Length == 0 ? new[] { 0 } : (int[])indices.Clone();
        }

        public int[] Indices { get; }

        public int Length => Indices.Length;

        public int this[int index] => Indices[index];

        public int CompareTo(GH_Path other)
        {
            for (int i = 0; i < Math.Min(Length, other.Length); i++)
            {
                int order = Indices[i].CompareTo(other.Indices[i]);
                if (order != 0)
                {
                    return order;
                }
            }
            return Length.CompareTo(other.Length);
        }

        public bool Equals(GH_Path other) => other != null && Indices.SequenceEqual(other.Indices);

        public override bool Equals(object obj) => Equals(obj as GH_Path);

        public override int GetHashCode() => Indices.Aggregate(17, (hash, index) => hash * 31 + index);

        public override string ToString() => "{" + string.Join(";", Indices) + "}";
    }

    public interface IGH_Structure
    {
        IList<GH_Path> Paths { get; }
        int PathCount { get; }
        int DataCount { get; }
        bool IsEmpty { get; }
        IList get_Branch(GH_Path path);
        IEnumerable<IGH_Goo> AllData(bool skipNulls);
        void Clear();
    }

    public interface IGH_DataTree : IGH_Structure
    {
    }

    /// <summary>A tree of goo items, sorted by path.</summary>
    public class GH_Structure<T> : IGH_DataTree, IEnumerable<T> where T : IGH_Goo
    {
        private readonly SortedDictionary<GH_Path, List<T>> branches = new SortedDictionary<GH_Path, List<T>>();

        public IList<GH_Path> Paths => branches.Keys.ToList();

        public IList<List<T>> Branches => branches.Values.ToList();

        public int PathCount => branches.Count;

        public int DataCount => branches.Values.Sum(branch => branch.Count);

        public bool IsEmpty => DataCount == 0;

        public List<T> EnsurePath(GH_Path path)
        {
            if (!branches.TryGetValue(path, out List<T> branch))
            {
                branch = new List<T>();
                branches.Add(path, branch);
            }
            return branch;
        }

        public void Append(T item) => Append(item, new GH_Path(0));

        public void Append(T item, GH_Path path) => EnsurePath(path).Add(item);

        public void AppendRange(IEnumerable<T> items, GH_Path path) => EnsurePath(path).AddRange(items);

        public List<T> get_Branch(GH_Path path) => branches.TryGetValue(path, out List<T> branch) ? branch : null;

        IList IGH_Structure.get_Branch(GH_Path path) => get_Branch(path);

        public IEnumerable<IGH_Goo> AllData(bool skipNulls) => branches.Values.SelectMany(branch => branch).Cast<IGH_Goo>().Where(item => !skipNulls || item != null);

        public IEnumerable<T> FlattenData() => branches.Values.SelectMany(branch => branch);

        public void Clear() => branches.Clear();

        public IEnumerator<T> GetEnumerator() => FlattenData().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
