/*
 * Turns a collection of attachment view models into two parallel arrays of names and payloads,
 * with a cap on how many entries come out. When there are more attachments than the cap, the tail
 * of the list goes into one temporary zip archive, which takes the last slot. Each payload is
 * either a byte array read from the attachment's stream or a file path string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using RENVADEX.Shared;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Shared.Extensions;
using Nito.AsyncEx;

namespace RENVADEX.Outlook.Utilities
{
    public static class AttachmentHelpers
    {
        /// <summary>
        /// fileNames[i] pairs with filesData[i], and each data item is either a byte[] or a path
        /// string; both outputs are null when the collection is null or empty.
        /// </summary>
        public static void Pack(this ObservableCollection<AttachmentViewModel> Attachments, int MaxAttachmentNumber, out string[] fileNames, out object[] filesData)
        {
            // A cap of zero or less becomes 1, so with more than one attachment every one of them
            // then goes into the zip.
            MaxAttachmentNumber = Math.Max(1, MaxAttachmentNumber);

            if (Attachments == null || !Attachments.Any())
            {
                fileNames = null;
                filesData = null;

                return;
            }

            var lstFileNames = new List<string>();
            var lstFilesData = new List<object>();

            ZipArchive zipArchive = null;
            string zipArchiveFile = null;

            var Overflow = Attachments.Count() > MaxAttachmentNumber;

            int AttachmentCount = 1;
            foreach (var Attachment in Attachments)
            {
                // Counting from 1, positions below the cap stay separate and the rest are zipped,
                // which leaves room for the archive itself: with a cap of 3 and 5 attachments,
                // items 1 and 2 are kept, items 3 to 5 are zipped, and 3 entries result.
                if (Overflow && AttachmentCount >= MaxAttachmentNumber)
                {
                    if (zipArchive == null)
                    {
                        // The archive is created only when the first overflowing attachment
                        // arrives, under a GUID-based name at the path Globals.GetTempFilePath
                        // gives.
                        zipArchiveFile = RENVADEX.Shared.Globals.GetTempFilePath(System.Guid.NewGuid().ToString() + ".zip");
                        zipArchive = ZipFile.Open(zipArchiveFile, ZipArchiveMode.Create);
                    }

                    if (Attachment.filestream != null)
                    {
                        using (var zipStream = zipArchive.CreateEntry(Attachment.FileName).Open())
                        {
                            // Seekable streams are rewound so that a stream already read is copied
                            // from its start.
                            if (Attachment.filestream.CanSeek)
                                Attachment.filestream.Position = 0;
                            Attachment.filestream.CopyTo(zipStream);
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(Attachment.AttachmentFilePath) && System.IO.File.Exists(Attachment.AttachmentFilePath))
                        zipArchive.CreateEntryFromFile(Attachment.AttachmentFilePath, Attachment.FileName);
                }
                else if (Attachment.filestream != null)
                {
                    lstFileNames.Add(Attachment.FileName);
                    // The stream is buffered into memory here, and because ReadFully sets
                    // Position, a stream that cannot seek throws at this point.
                    lstFilesData.Add(AttachmentHelpers.ReadFully(Attachment.filestream));
                }
                else if (!string.IsNullOrWhiteSpace(Attachment.AttachmentFilePath) && System.IO.File.Exists(Attachment.AttachmentFilePath))
                {
                    lstFileNames.Add(Attachment.FileName);
                    // For file-backed attachments only the path is passed on; the file itself is
                    // not read here.
                    lstFilesData.Add(Attachment.AttachmentFilePath);
                }

                // An attachment with neither a stream nor an existing file is skipped but still
                // advances the count, so it still uses up a position.
                AttachmentCount++;
            }

            if (zipArchive != null)
            {
                // Disposing writes out the archive before its path is handed on; the zip always
                // comes last, under a fixed name.
                zipArchive.Dispose();
                lstFileNames.Add("MoreAttachments.zip");
                lstFilesData.Add(zipArchiveFile);

            }

            fileNames = lstFileNames.ToArray();
            filesData = lstFilesData.ToArray();
        }

        /// <summary>
        /// Copies the whole stream from its start into a new array in 16 KB chunks, leaving the
        /// caller's stream at its end and not disposing it.
        /// </summary>
        public static byte[] ReadFully(Stream input)
        {
            byte[] buffer = new byte[16384];
            input.Position = 0;

            using (MemoryStream ms = new MemoryStream())
            {
                int read;

                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    ms.Write(buffer, 0, read);
                
                return ms.ToArray();
            }
        }

    }
}
