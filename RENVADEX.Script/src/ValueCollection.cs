/*
 * Snapshots a sequence into an array so that `collection == value` tests whether value is among
 * the items, using default equality. != is the negation; a null collection, or one made with the
 * parameterless constructor, makes == false and != true.
 */
using System.Collections.Generic;
using System.Linq;

namespace RENVADEX.Script {
    public class ValueCollection {
        public ValueCollection() { }
        public ValueCollection(IEnumerable<object> values) {
            innerCollection = values.ToArray();
        }
        private object[] innerCollection;
        public static bool operator ==(ValueCollection obj1, object obj2) {
            return (obj1?.innerCollection?.Contains(obj2)).GetValueOrDefault();
        }
        public static bool operator !=(ValueCollection obj1, object obj2) {
            return !(obj1?.innerCollection?.Contains(obj2)).GetValueOrDefault();
        }
    }
}
