/*
 * Holds one static object shared across the whole process, usable as a lock target.
 */
namespace RENVADEX.Script {
    public static class Globals {
        public static object BuildLock = new object();
    }
}
