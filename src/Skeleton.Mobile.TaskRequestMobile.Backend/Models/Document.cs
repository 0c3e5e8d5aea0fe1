/*
 * Models a request attachment with its metadata and file content. Its size is formatted for
 * display. IsSeen reflects the current user's role rather than anything stored on the document.
 */
using Skeleton.Mobile.TaskRequestMobile.Backend.Managers;
using Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching;
using System;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models
{
	public class Document
	{
		private File _file;

		public int Id { get; set; }

		public int IdDocument { get; set; }

		public string DocumentHash { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }

		public DateTime Date { get; set; }

		public ProjectUser Author { get; set; }

		public long Size { get; set; }

		public string FileNameExtension { get; set; }

		public bool Hidden { get; set; }

		public string SizeFormatted
		{
			get { return BytesToString(Size); }
		}

		public bool IsSeen
		{
			get
			{
				// True only when the current user is a developer or super user, and it is re-read
				// on every access.
				return UserManager.Instance.CurrentUser.IsDeveloper;
			}
		}

		public File File
		{
			get
			{
				return _file;
			}

			set
			{
				_file = value;
			}
		}

		public Document()
		{
			// The constructor creates an empty File, so File is non-null unless it is replaced
			// with null later.
			File = new File();
		}

		public string GetExtensionFromFileNameExtension()
		{
			// Returns the part after the last dot, e.g. "my.report.pdf" gives "pdf"; a null value
			// gives null.
			return FileNameExtension?.Substring(FileNameExtension.LastIndexOf('.') + 1);			
		}

		private string BytesToString(long byteCount)
		{
			string[] suf = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };
			// Zero is handled first because Math.Log(0) is negative infinity; it returns "0B" with
			// no space.
			if (byteCount == 0)
				return "0" + suf[0];
			long bytes = Math.Abs(byteCount);
			// Example: 1536 bytes gives log base 1024 of about 1.06, so place is 1, and 1536/1024
			// = 1.5 produces "1.5 KB".
			int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
			double num = Math.Round(bytes / Math.Pow(1024, place), 1);
			// Abs is taken before the log and the sign is restored here, so -2048 becomes "-2 KB".
			return (Math.Sign(byteCount) * num).ToString() + " " + suf[place];
		}
	}
}
