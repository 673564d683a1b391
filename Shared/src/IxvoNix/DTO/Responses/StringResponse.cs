/*
 * Wraps one string Value; unlike the other responses it does not derive from Response.
 */
using System;
using IxvoNix.DTO.Responses.Base;

namespace IxvoNix.DTO.Responses
{
	public class StringResponse
	{
		public String Value { get; set; }
	}
}
