/*
 * Puts file attachments onto a target object by setting numbered members named
 * WorkInfoAttachment{n}Name, OrigSize and Data through the SetValue extension. SetAttachments
 * pairs names with data by index and numbers the slots from 1. SetAttachment accepts a file path,
 * a byte array or null; any other data, an empty array, or a blank or missing path sets nothing.
 * If reading a path fails with an IOException, the file is copied to a temp path and read from
 * there. A second IOException becomes an InfoException that carries the first failure's message.
 */
using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.HelperClasses;
using System;
using System.Dynamic;
using System.IO;

namespace RENVADEX.Core.SOAP
{
    public static class TalreNiaHelper
    {
        public static void SetAttachments(object Target, string[] fileNames, object[] fileDatas)
        {
            if (fileNames != null && fileDatas != null)
            {
                // Example: three names and two data items give attachments 1 and 2; the third name
                // has no data and is skipped. Extra data items beyond the names are ignored.
                for (int i = 0; i < fileNames.Length; i++)
                {
                    if (i < fileDatas.Length) { SetAttachment(Target, i + 1, fileNames[i], fileDatas[i]); }
                }
            }
        }

        public static void SetAttachment(this object Target, int attachmentNumber, string fileName, object Data)
        {
            string additionalErrorMessage = null;

            try
            {
                if (Data is string path)
                {
                    if (!String.IsNullOrWhiteSpace(path) && File.Exists(path))
                    {
                        byte[] fileData = null;

                        try
                        {
                            // This first attempt reads the file in place.
                            fileData = path.ReadAllBytes();
                        }
                        catch (IOException ex)
                        {
                            // Keeps the innermost message of the first failure, so the
                            // InfoException below can report it as Details.
                            additionalErrorMessage = ex?.GetLastInnerMessage();
                            string tempFilePath = Globals.GetTempFilePath(Guid.NewGuid().ToString());
                            File.Copy(path, tempFilePath);
                            fileData = tempFilePath.ReadAllBytes();
                        }

                        // An empty file leaves the slot untouched.
                        if (fileData.Length > 0)
                        {
                            Target.SetValue(string.Format("WorkInfoAttachment{0}Name", attachmentNumber), fileName);
                            Target.SetValue(string.Format("WorkInfoAttachment{0}OrigSize", attachmentNumber), fileData.Length);
                            Target.SetValue(string.Format("WorkInfoAttachment{0}Data", attachmentNumber), fileData);
                        }
                    }
                }
                else if (Data is byte[] fileData && fileData.Length > 0)
                {
                    Target.SetValue(string.Format("WorkInfoAttachment{0}Name", attachmentNumber), fileName);
                    Target.SetValue(string.Format("WorkInfoAttachment{0}OrigSize", attachmentNumber), fileData.Length);
                    Target.SetValue(string.Format("WorkInfoAttachment{0}Data", attachmentNumber), fileData);
                }
                else if (Data == null)
                {
                    // A null payload still writes the name, with a null size and an empty data
                    // array.
                    Target.SetValue(string.Format("WorkInfoAttachment{0}Name", attachmentNumber), fileName);
                    Target.SetValue(string.Format("WorkInfoAttachment{0}OrigSize", attachmentNumber), null);
                    Target.SetValue(string.Format("WorkInfoAttachment{0}Data", attachmentNumber), new byte[] { });
                }
            }
            catch (IOException ex)
            {
                // Only IOExceptions are wrapped, such as those from the temp copy or its read;
                // other exceptions propagate unchanged.
                throw new InfoException("Unable to access Attachments!", ex) { Details = additionalErrorMessage };
            }
        }
    }
}
