using System;
using System.Collections.Generic;

namespace Prirevia.Office.Wrappers
{
    /// <summary>
    /// The strongly typed WeakWrapper for use with store wrapper objects held in the WrapperDictionary
    /// </summary>
    /// <typeparam name="WrapperType">The type of object that will expected by the dictionary</typeparam>
    /// <remarks>Overrides <b>GetHashCode</b> to allow use in a dictionary.</remarks>
    public class WeakWrapper<WrapperType>
        where WrapperType : class
    {
        /// <summary>
        /// The hash is copied from the key at construction, so it stays the same after the key's
        /// target is collected.
        /// </summary>
        int _HashCode;
        WeakKey _Key;
        WeakReference _Wrapper;

        public WeakWrapper(WeakKey key, WrapperType wrap)
        {
            _Key = key;
            _Wrapper = new WeakReference(wrap);
            _HashCode = key.GetHashCode();
        }

        public WrapperType Wrapper
        {
            get
            {
                return _Wrapper.Target as WrapperType;
            }
        }
        public WeakKey Key
        {
            get
            {
                return _Key;
            }
        }

        public override int GetHashCode()
        {
            return _HashCode;
        }
        
        /// <summary>
        /// Equality is reference identity against the key's target. Once that target is collected,
        /// only this same instance compares equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;

            object t = _Key.Target;

            return t != null && t == obj;
        }
    }

    /// <summary>
    /// A weak reference used to create a key in the WrapperDictionary. The object instance passed into the constructor is what is used in equality testing in a <b>Dictionary</b>
    /// </summary>
    /// <remarks>Overrides <b>WeakReference</b> and provides a singleton implementation of <b>IEqualityComparer</b></remarks>
    public class WeakKey : WeakReference
    {
        sealed class Comparer : IEqualityComparer<WeakKey>
        {
            public bool Equals(WeakKey x, WeakKey y)
            {
                // While x's target is alive, targets are compared by reference. After that, only
                // the same WeakKey instance (or two nulls) match, so a collected entry can still
                // be removed with its original key.
                object left = x != null ? x.Target : null;
                if (null != left)
                {
                    object right = y != null ? y.Target : null;
                    return left == right;
                }
                return x == y;
            }
            public int GetHashCode(WeakKey obj)
            {
                return obj.GetHashCode();
            }
        }

        static IEqualityComparer<WeakKey> KeyComparer = new Comparer();
        int _Hash;

        public WeakKey(object obj) : base(obj)
        {
            // obj must not be null. Its hash is taken now so the dictionary bucket stays fixed
            // after collection.
            _Hash = obj.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return EqualityComparer.Equals(this, obj as WeakKey);
        }

        public override int GetHashCode()
        {
            return _Hash;
        }

        public static IEqualityComparer<WeakKey> EqualityComparer
        {
            get
            {
                return KeyComparer;
            }
        }
    }
}
