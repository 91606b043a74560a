/*
 * Represents one attachment in a view, backed by a file path, an in-memory stream or an Outlook
 * mail item, and keeps its file name cleaned and within a length limit. Removal is requested by
 * sending a RemoveAttachment message with the view model as sender, for a listener to act on. A
 * mail item is saved to a temporary file only when its path is first read.
 */
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using NetOffice.OutlookApi;

using RENVADEX.Shared.Utilities;

using GalaSoft.MvvmLight.Ioc;
using System.IO;
using RENVADEX.Shared;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Shared.Extensions;
using System.Text.RegularExpressions;

using RENVADEX.Core;

namespace RENVADEX.Outlook.ViewModel
{
	public class RemoveAttachment : MessageBase
	{
		public RemoveAttachment(object sender)
			: base(sender)
		{ }
	}

	public partial class AttachmentViewModel : ViewModelBase
	{
		public AttachmentViewModel()
		{

		}


		/// <summary>
		/// Constructor for file-based attachments
		/// </summary>
		/// <param name="Path">File path to store the file</param>
		public AttachmentViewModel(string Path)
		{
			FileName = System.IO.Path.GetFileName(Path);
			AttachmentFilePath = Path;
		}

		public AttachmentViewModel(string FileName, string Path)
		{
			this.FileName = FileName;
			AttachmentFilePath = Path;
		}

		public AttachmentViewModel(string FileName, MemoryStream filestream)
		{
			this.FileName = FileName;
			this.filestream = filestream;
		}

		/// <summary>
		/// Constructor for Outlook message-based attachment
		/// </summary>
		/// <param name="oMail">Outlook objects</param>
		public AttachmentViewModel(MailItem oMail)
		{
			this.UnderlyingDataObject = oMail;
			// A null mail or null subject gives "Untitled.msg"; the FileName setter then cleans
			// the result.
			FileName = (oMail?.Subject ?? "Untitled") + ".msg";
		}

		private string _fileName;
		public string FileName
		{
			get
			{
				var fn = _fileName;

				if (fn == null)
					return null;

				return fn.CleanFileName(_AbsMaxLength);
			}
			set
			{
				_fileName = value;
				if (!String.IsNullOrWhiteSpace(_fileName))
				{
					// Strips a leading prefix of one to four letters ending in a colon, as in
					// "RE:", and any server record IDs, optionally inside square brackets.
					var pattern = "^([a-zA-Z]{1,4}:)|\\[?(" + Globals.CurrentServer.RecordIdMatchingPattern(false, true, false) + "){1,}/?\\]?";
					_fileName = Regex.Replace(_fileName, pattern, String.Empty, RegexOptions.IgnoreCase);
				}

				if (!String.IsNullOrWhiteSpace(_fileName))
					_fileName = _fileName.CleanFileName(_AbsMaxLength);

				// If only an extension is left, as with ".msg", the name becomes "Untitled.msg";
				// null or empty input becomes "Untitled".
				if (String.IsNullOrWhiteSpace(Path.GetFileNameWithoutExtension(_fileName)))
					_fileName = "Untitled" + Path.GetExtension(_fileName);

				RaisePropertyChanged("FileName");
				RaisePropertyChanged("FullFileName");
			}
		}

		public string FileNameWithoutExtension
		{
			get
			{
				return Path.GetFileNameWithoutExtension(FileName);
			}
			set
			{
				string errorMsg;
				// A true result from ValidateFileName throws with its message, so the name is left
				// unchanged.
				if (ValidateFileName(value, out errorMsg))
				{
					throw new Exception(errorMsg);
				}

				if (FileNameWithoutExtension != value)
				{
					// The current extension is appended again, so editing the base name does not
					// change the file type.
					FileName = (value?.CleanFileName(_AbsMaxLength)) + Extention;
					RaisePropertyChanged("FileNameWithoutExtension");
				}
			}
		}


		int _AbsMaxLength = 99;
		public int MaxLength
		{
			get
			{
				var ext = System.IO.Path.GetExtension(_fileName);
				if (!string.IsNullOrWhiteSpace(ext))
				{
					// Leaves room for the extension within the 99-character limit: with ".msg"
					// this gives 95.
					return _AbsMaxLength - ext.Length;
				}
				else
				{
					return _AbsMaxLength;
				}
			}
		}

		/// <summary>
		/// The filepath to the file used for the attachment (leave null if the underlying data is an Outlook object)
		/// </summary>
		private string _AttachmentFilePath;
		public string AttachmentFilePath
		{
			get
			{
				// Saves the mail item to a temporary file on first read and stores the path
				// through the setter, which also raises change notification.
				if (_AttachmentFilePath == null && UnderlyingDataObject != null)
				{
					AttachmentFilePath = OutlookUtil.SaveToTmp(UnderlyingDataObject);
				}

				return _AttachmentFilePath;
			}
			set
			{
				_AttachmentFilePath = value;
				RaisePropertyChanged("AttachmentFilePath");
			}
		}

		public MemoryStream filestream;

		public MailItem UnderlyingDataObject;

		public string Extention
		{
			get
			{
				return Path.GetExtension(_fileName);
			}
		}


		private RelayCommand _removeAttachmentCommand;

		public RelayCommand RemoveAttachmentCommand
		{
			get
			{
				return _removeAttachmentCommand
					?? (_removeAttachmentCommand = new RelayCommand(
					() =>
					{
						Messenger.Default.Send(new RemoveAttachment(this));
					}, false));
			}
		}


	}
}
