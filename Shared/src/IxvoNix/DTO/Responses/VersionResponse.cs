/*
 * Response carrying the DeviceVersionInfo in Version.
 */
using System;
using IxvoNix.DTO.Responses.Base;
using Shared.Setup.Config;

namespace IxvoNix.DTO.Responses
{
	public class VersionResponse : Response
	{
		public DeviceVersionInfo Version { get; set; }
	}
}
