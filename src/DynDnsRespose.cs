/*
 * Success flag of a dynamic DNS call, with a settable exception for failure.
 */
using System;

namespace Abstractions.Integrations.Domeneshop
{
	public record DynDnsRespose(
		bool Success)
	{
		public Exception Error { get; set; }
	}
}
