/*
 * Holds two small helpers: BooleanObject hands out one shared boxed object per boolean value, and
 * Compat resolves a type name through Type.GetType, returning null or throwing when the name
 * cannot be resolved.
 */
namespace Jayrock {
    #region Imports

    using System;

    #endregion

    internal sealed class BooleanObject
    {
        public static readonly Object True = true;
        public static readonly Object False = false;

        private BooleanObject()
        {
            throw new NotSupportedException();
        }

        public static object Box(bool value)
        {
            // Returns one of the two cached boxes, so equal inputs always give the same object
            // reference.
            return value ? True : False;
        }
    }

    #region Compatibility Shims

    internal sealed class Compat
    {
        private Compat() { }

        public static Type FindType(string typeName)
        {
            return Type.GetType(typeName);
        }

        public static Type GetType(string typeName)
        {
            return Type.GetType(typeName, /* throw */ true);
        }
    }

    #endregion
}
