/*
 * Recursively copies a mailbox folder's files and subfolders into the export location, overwriting
 * existing files; returns 2 if the source folder is missing, otherwise 0.
 */
using System;
using System.IO;

namespace IMAILPlugin
{
	class IMAILPlugin
	{
		public static int ExportImportMailbox(string mailboxPath, string exportDataLocation)
		{
			if(!Directory.Exists(mailboxPath))
			{
				Console.Out.WriteLine("Mailbox folder not found: " + mailboxPath);
				return 2;
			}
			Directory.CreateDirectory(exportDataLocation);
			foreach(string file in Directory.GetFiles(mailboxPath))
			{
				// Target paths join with a backslash, e.g. "out" and "a.txt" give "out\a.txt".
				File.Copy(file, String.Format("{0}\\{1}", exportDataLocation, Path.GetFileName(file)), true);
			}
			foreach(string folder in Directory.GetDirectories(mailboxPath))
			{
				ExportImportMailbox(folder, String.Format("{0}\\{1}", exportDataLocation, Path.GetFileName(folder)));
			}
			return 0;
		}
	}
}
