// Stand-in for the Entitas ECS library (Entitas): matchers. A working replacement written from the
// game's callers (the generated XxxMatcher classes and the systems): a matcher accepts the entities
// that have all of, any of and none of its component indices; two matchers over the same indices
// are equal, so a context keeps one group for them.
using System;
using System.Collections.Generic;
using System.Text;

namespace Entitas
{
    public interface IMatcher<TEntity> where TEntity : class, IEntity
    {
        int[] indices { get; }
        bool Matches(TEntity entity);
    }

    /// <summary>
    /// Empty here, whereas in Entitas this interface exposes allOfIndices, anyOfIndices and
    /// noneOfIndices; in this stub those three arrays are private to Matcher&lt;TEntity&gt;, so
    /// only the merged indices can be read from outside.
    /// </summary>
    public interface ICompoundMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity
    {
    }

    public interface INoneOfMatcher<TEntity> : ICompoundMatcher<TEntity> where TEntity : class, IEntity
    {
    }

    public interface IAnyOfMatcher<TEntity> : INoneOfMatcher<TEntity> where TEntity : class, IEntity
    {
        INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers);
    }

    public interface IAllOfMatcher<TEntity> : IAnyOfMatcher<TEntity> where TEntity : class, IEntity
    {
        IAnyOfMatcher<TEntity> AnyOf(params int[] indices);
        IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers);
    }

    public class Matcher<TEntity> : IAllOfMatcher<TEntity> where TEntity : class, IEntity
    {
        int[] _allOfIndices;
        int[] _anyOfIndices;
        int[] _noneOfIndices;
        int[] _indices;
        int _hash;
        bool _isHashCached;
        string _toStringCache;

        public string[] componentNames { get; set; }

        Matcher()
        {
        }

        public int[] indices
        {
            get
            {
                if (_indices == null)
                {
                    var set = new HashSet<int>();
                    if (_allOfIndices != null) set.UnionWith(_allOfIndices);
                    if (_anyOfIndices != null) set.UnionWith(_anyOfIndices);
                    if (_noneOfIndices != null) set.UnionWith(_noneOfIndices);
                    _indices = Distinct(set);
                }
                return _indices;
            }
        }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices)
        {
            var matcher = new Matcher<TEntity>();
            matcher._allOfIndices = Distinct(indices);
            return matcher;
        }

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers)
        {
            var matcher = (Matcher<TEntity>)AllOf(MergeIndices(matchers));
            matcher.TakeNames(matchers);
            return matcher;
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices)
        {
            var matcher = new Matcher<TEntity>();
            matcher._anyOfIndices = Distinct(indices);
            return matcher;
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers)
        {
            var matcher = (Matcher<TEntity>)AnyOf(MergeIndices(matchers));
            matcher.TakeNames(matchers);
            return matcher;
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params int[] indices)
        {
            _anyOfIndices = Distinct(indices);
            Changed();
            return this;
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params IMatcher<TEntity>[] matchers)
        {
            TakeNames(matchers);
            return ((IAllOfMatcher<TEntity>)this).AnyOf(MergeIndices(matchers));
        }

        public INoneOfMatcher<TEntity> NoneOf(params int[] indices)
        {
            _noneOfIndices = Distinct(indices);
            Changed();
            return this;
        }

        public INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers)
        {
            TakeNames(matchers);
            return NoneOf(MergeIndices(matchers));
        }

        public bool Matches(TEntity entity)
        {
            return (_allOfIndices == null || entity.HasComponents(_allOfIndices))
                && (_anyOfIndices == null || entity.HasAnyComponent(_anyOfIndices))
                && (_noneOfIndices == null || !entity.HasAnyComponent(_noneOfIndices));
        }

        void Changed()
        {
            _indices = null;
            _isHashCached = false;
            _toStringCache = null;
        }

        void TakeNames(IMatcher<TEntity>[] matchers)
        {
            if (componentNames != null)
            {
                return;
            }
            for (int i = 0; i < matchers.Length; i++)
            {
                var other = matchers[i] as Matcher<TEntity>;
                if (other != null && other.componentNames != null)
                {
                    componentNames = other.componentNames;
                    return;
                }
            }
        }

        static int[] MergeIndices(IMatcher<TEntity>[] matchers)
        {
            var list = new List<int>();
            for (int i = 0; i < matchers.Length; i++)
            {
                var matcherIndices = matchers[i].indices;
                if (matcherIndices.Length != 1)
                {
                    throw new EntitasException("Matcher '" + matchers[i] + "' must have a single index to be merged!",
                        "Only matchers made of one component can be combined into a new matcher.");
                }
                list.AddRange(matcherIndices);
            }
            return list.ToArray();
        }

        static int[] Distinct(IEnumerable<int> indices)
        {
            var set = new HashSet<int>(indices);
            var result = new int[set.Count];
            set.CopyTo(result);
            Array.Sort(result);
            return result;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            var other = (Matcher<TEntity>)obj;
            return SameIndices(_allOfIndices, other._allOfIndices)
                && SameIndices(_anyOfIndices, other._anyOfIndices)
                && SameIndices(_noneOfIndices, other._noneOfIndices);
        }

        static bool SameIndices(int[] a, int[] b)
        {
            if (a == null || b == null)
            {
                return a == b;
            }
            if (a.Length != b.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            if (!_isHashCached)
            {
                var hash = GetType().GetHashCode();
                hash = Hash(hash, _allOfIndices, 647);
                hash = Hash(hash, _anyOfIndices, 604);
                hash = Hash(hash, _noneOfIndices, 184);
                _hash = hash;
                _isHashCached = true;
            }
            return _hash;
        }

        static int Hash(int hash, int[] indices, int salt)
        {
            if (indices == null)
            {
                return hash;
            }
            unchecked
            {
                for (int i = 0; i < indices.Length; i++)
                {
                    hash = hash * 31 ^ indices[i];
                }
                return hash ^ (indices.Length * salt);
            }
        }

        public override string ToString()
        {
            if (_toStringCache == null)
            {
                var sb = new StringBuilder();
                Append(sb, "AllOf", _allOfIndices);
                Append(sb, "AnyOf", _anyOfIndices);
                Append(sb, "NoneOf", _noneOfIndices);
                _toStringCache = sb.ToString();
            }
            return _toStringCache;
        }

        void Append(StringBuilder sb, string prefix, int[] indexArray)
        {
            if (indexArray == null)
            {
                return;
            }
            if (sb.Length > 0)
            {
                sb.Append(".");
            }
            sb.Append(prefix).Append("(");
            for (int i = 0; i < indexArray.Length; i++)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                var index = indexArray[i];
                sb.Append(componentNames != null && index < componentNames.Length ? componentNames[index] : index.ToString());
            }
            sb.Append(")");
        }
    }
}
