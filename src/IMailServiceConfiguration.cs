/*
 * Mail server settings (server, port, SSL, timeout, domain and credentials) that can be loaded
 * from and saved to a config file, with a read-only default file path.
 */
using System.ComponentModel;


namespace Plugin.SEM.Interfaces
{
	public interface IMailServiceConfiguration : INotifyPropertyChanged
	{
		string From { get; set; }
		string Password { get; set; }
		int Port { get; set; }
		bool RequireAuthentication { get; set; }
		string ServerAddress { get; set; }
		int TimeoutSeconds { get; set; }
		string UserName { get; set; }
		string Domain { get; set; }
		bool UseSsl { get; set; }
		string DefaultConfigFileFullPath { get; }

		void Load(string configFileFullPath);
		void Save(string configFileFullPath);
	}
}
