/*
 * Builds sample objects for copy tests. Fill walks Members of the object's runtime type in order
 * and gives each settable member of a known type a value derived from its 1-based position.
 * Members of other types keep their defaults. AssertCopied reads the same names from source and
 * copy through Get, comparing collections element by element and everything else as
 * invariant-culture text. Fill must run on the source before AssertCopied. Otherwise both sides
 * may hold defaults, and a dropped member would go unnoticed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using NodaTime;
using Xunit;

namespace BRATAFEN.BL.Tests
{
    /// <summary>
    /// Fills every public settable member with a value distinct per member, so a copy that drops or
    /// swaps a member shows up when compared.
    /// </summary>
    internal static class Samples
    {
        public static T Fill<T>(T target)
        {
            // i counts every member, including those of unsupported types that get no value, so
            // each member's value depends only on its position. For example, the third member gets
            // 3.5 if it is a double, or "v3" if it is a string.
            var i = 0;
            foreach (var m in Members(target.GetType()))
            {
                i++;
                // Nullable members such as int? are filled like their underlying type.
                var type = Nullable.GetUnderlyingType(MemberType(m)) ?? MemberType(m);
                // Unlisted types, such as enums, other classes and other collection types, yield
                // null and are skipped below. Every bool member gets true, so bools are only told
                // apart from an unset false, not from each other.
                object v =
                    type == typeof(int) ? i :
                    type == typeof(long) ? (long)i :
                    type == typeof(short) ? (short)i :
                    type == typeof(double) ? i + 0.5 :
                    type == typeof(float) ? i + 0.5f :
                    type == typeof(decimal) ? i + 0.5m :
                    type == typeof(bool) ? true :
                    type == typeof(string) ? "v" + i :
                    type == typeof(TimeSpan) ? TimeSpan.FromSeconds(i * 97) :
                    type == typeof(DateTime) ? new DateTime(2024, 1, 1).AddHours(i) :
                    type == typeof(ZonedDateTime) ? Instant.FromUnixTimeSeconds(i * 3600L).InUtc() :
                    type == typeof(LocalDateTime) ? new LocalDateTime(2024, 1, 1, 0, 0).PlusHours(i) :
                    type == typeof(List<int>) ? new List<int> { i, i + 1 } :
                    type == typeof(Dictionary<int, string>) ? new Dictionary<int, string> { { i, "cs" + i } } :
                    (object)null;
                if (v != null)
                {
                    Set(target, m, v);
                }
            }

            return target;
        }

        /// <summary>
        /// Only properties with a public setter and fields that are neither readonly nor const are
        /// listed. Properties come before fields, and Fill numbers them in this order.
        /// </summary>
        public static IEnumerable<MemberInfo> Members(Type type) =>
            type.GetProperties().Where(p => p.GetSetMethod() != null).Cast<MemberInfo>()
                .Concat(type.GetFields().Where(f => !f.IsInitOnly && !f.IsLiteral));

        /// <summary>
        /// Compares by member name, so members of different types (int? against int) compare by value.
        /// </summary>
        public static void AssertCopied(object source, object copy, IEnumerable<string> names)
        {
            foreach (var name in names)
            {
                object a = Get(source, name), b = Get(copy, name);
                // Strings are IEnumerable of chars, so they are excluded here and compared as text
                // in the else branch. The copy's member is cast without a null check, so it must
                // hold a collection wherever the source does.
                if (a is IEnumerable ea && !(a is string))
                {
                    Assert.Equal(ea.Cast<object>(), ((IEnumerable)b).Cast<object>());
                }
                else
                {
                    // Comparing invariant text lets an int 5 match a long 5 or an int? 5.
                    // Convert.ToString turns null into an empty string, so a null member also
                    // matches an empty string.
                    Assert.True(Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture),
                        $"{name}: {a} was copied as {b}");
                }
            }
        }

        /// <summary>
        /// A property with that name wins. The field is read only when no such property exists or
        /// the property's value is null. A name matching neither yields null.
        /// </summary>
        public static object Get(object o, string name) =>
            o.GetType().GetProperty(name)?.GetValue(o) ?? o.GetType().GetField(name)?.GetValue(o);

        private static Type MemberType(MemberInfo m) => m is PropertyInfo p ? p.PropertyType : ((FieldInfo)m).FieldType;

        private static void Set(object o, MemberInfo m, object v)
        {
            if (m is PropertyInfo p) p.SetValue(o, v); else ((FieldInfo)m).SetValue(o, v);
        }
    }
}
