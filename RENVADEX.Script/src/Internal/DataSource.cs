/*
 * Two distinct static objects serving as markers, recognized only by reference identity.
 */
namespace RENVADEX.Script.Internal {
    public static class DataSource {
        public static object Reset = new object();
        public static object UnsetValue = new object();
    }
}
