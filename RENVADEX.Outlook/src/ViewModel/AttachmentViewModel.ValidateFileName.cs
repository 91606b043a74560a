using System.IO;
using System.Linq;

namespace RENVADEX.Outlook.ViewModel
{
    public partial class AttachmentViewModel
    {
        /// <summary>
        /// True when the name cannot be used for a file; errorMsg then says why.
        /// </summary>
        private static bool ValidateFileName(string fileName, out string errorMsg)
        {
            errorMsg = null;
            if (string.IsNullOrWhiteSpace(fileName))
                errorMsg = "The file name cannot be empty.";
            else if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                errorMsg = "The file name cannot contain any of these characters: " + string.Join(" ", Path.GetInvalidFileNameChars().Where(c => !char.IsControl(c)));
            return errorMsg != null;
        }
    }
}
