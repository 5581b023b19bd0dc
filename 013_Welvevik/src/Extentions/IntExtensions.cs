/*
 * Turns zero into an absent value: the nullable overloads return null for zero or a missing input,
 * and the object overloads return a boxed int or DBNull.Value, the marker that ADO.NET parameters
 * use for a database NULL.
 */
using System;

namespace Welvevik.Extentions
{
    public static class IntExtensions
    {
        public static int? ToNullIfZero(this int value)
        {
            if (value != 0)
            {
                return value;
            }
            return null;
        }

        public static int? ToNullIfZero(this int? value)
        {
            if (!value.HasValue)
            {
                return null;
            }

            if (value.Value != 0)
            {
                return value.Value;
            }

            return null;
        }

        public static object ToDbNullValueIfZero(this int value)
        {
            if (value != 0)
            {
                return value;
            }

            return DBNull.Value;
        }

        /// <summary>
        /// Both a missing value and zero give DBNull.Value; for example, 7 gives a boxed 7 and 0
        /// gives DBNull.Value.
        /// </summary>
        public static object ToDbNullValueIfZero(this int? value)
        {
            if (value.HasValue && value.Value != 0)
            {
                return value.Value;
            }

            return DBNull.Value;
        }
    }
}
