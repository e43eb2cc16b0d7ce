/*
 * Declares a disposable protocol channel: opening and closing, packet reading and writing, named
 * variable get, set and execute, suspend and resume, keep-alive settings, encoding selection and a
 * CommunicationBraked event. Most calls report success as a bool and return data through out
 * parameters.
 */
using System;
using System.Collections.Specialized;
using System.Text;

namespace PELMENIX
{
	/// <summary>
	/// Provides basic service for protocol implementation
	/// </summary>
	public interface IProtocol : IDisposable
	{
		/*PROPERTIES :*/
		bool KAEnabled { get; set; }
		int KARetries { get; set; }

		/*METHODS :*/
		bool	Open();
		void	Close();
		bool	ReadPacket(out string message);
		bool	WritePacket(string message);
		bool	GetVar(string var, out string value);
		bool	SetVar(string var, string value);
		bool	ExecuteVar(string var, out string value);
		bool	GetAllVars(out StringDictionary vars);
		bool	SetVars(StringDictionary vars);
		bool	IsOpen();
		bool	IsSuspend();
		void	Suspend();
		void	Resume();
		void	SetEncoding( Encoding encoding );
		bool	SetEncoding(string name);

		event EventHandler CommunicationBraked;
	}
}
