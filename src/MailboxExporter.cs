/*
 * Command-line entry point that, given exactly twelve arguments, builds two paths from the mail
 * root, export root and admin user, then returns the plugin export routine's result as the exit
 * code.
 */
using System;
using System.IO;

namespace EPreExportDomain
{
	class MailboxExporter
	{
		[STAThread]
		static int Main(string[] args)
		{
			// Any other argument count prints usage and exits with code 1.
			if(args.Length != 12)
			{
				Console.Out.WriteLine("Usage: EPreExportDomain DomainName MailRootDirectory ExportDataLocation AdminUserName EnableMailinglists EnableDomainAliases EnableDistributionLists EnableSpamFilters EnableUserAliases EnableForwards EnableAutoresponders EnableWebAccess");
				return 1;
			}

			// For example, mail root C:\Mail and user admin give C:\Mail\Users\admin.
			string mailboxPath = String.Format("{0}\\Users\\{1}", args[1], args[3]);
			string exportDataLocation = String.Format("{0}\\{1}", args[2], args[3]);
			return IMAILPlugin.IMAILPlugin.ExportImportMailbox(mailboxPath, exportDataLocation);
		}
	}

}
