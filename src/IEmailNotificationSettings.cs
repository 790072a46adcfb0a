/*
 * Whether notification emails are sent, to which recipients, and the path of the config file used
 * for mailing.
 */
namespace Plugin.SEM.Interfaces
{
	using System.Collections.Generic;
	using System.ComponentModel;


	public interface IEmailNotificationSettings : INotifyPropertyChanged
	{
		List<string> Recipients { get; set; }
		bool Enabled { get; set; }
		string ConfigFileFullPath { get; set; }
	}
}
