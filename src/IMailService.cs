/*
 * Sends mail asynchronously to recipients, with attachments, using the settings exposed by
 * Configuration.
 */
using System.Threading.Tasks;

namespace Plugin.SEM.Interfaces
{
	public interface IMailService
	{
		IMailServiceConfiguration Configuration { get;  }

		Task SendAsync(string subject, string body, bool isHtml, string[] recipients, string[] attachments);
	}
}
