/*
 * Two image source kinds, Resource and Office, valued zero and one.
 */
namespace UI
{
    public enum ImageSource
    {
        Resource,
        Office
    }

}
