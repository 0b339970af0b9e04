/*
 * Adds an extension that copies any sequence, in enumeration order, into a new EntitySet that has
 * no owning entity.
 */
using System.Collections.Generic;
using System.Data.Linq;

namespace JaltaVex.Persistence
{
    public static class DBUtility
    {
        public static EntitySet<T> ToEntitySet<T>(this IEnumerable<T> source) where T : class
        {
            var es = new EntitySet<T>();
            es.AddRange(source);
            return es;
        }
    }
}
