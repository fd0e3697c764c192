/*
 * Signals a message body that a contract refuses to parse.
 */
using System;

namespace Dratavo.SocketMessages
{
	public class ContractParserException : Exception
	{
		public ContractParserException(string message) : base(message)
		{
		}
	}
}
