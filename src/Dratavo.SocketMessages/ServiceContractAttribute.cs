/*
 * Optional class-level marker giving a contract's direction; Direction stays null when the
 * parameterless constructor is used.
 */
using System;

namespace Dratavo.SocketMessages
{
	public enum ServiceContractDirection
	{
		ClientRequest,
		ServerResponse,
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ServiceContractAttribute : Attribute
	{
		public ServiceContractAttribute()
		{
		}

		public ServiceContractAttribute(ServiceContractDirection direction)
		{
			this.Direction = direction;
		}

		public ServiceContractDirection? Direction { get; }
	}
}
