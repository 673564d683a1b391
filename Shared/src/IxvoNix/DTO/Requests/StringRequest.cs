/*
 * Request payload wrapping a single string Value.
 */
using System;

namespace IxvoNix.DTO.Requests
{
	public class StringRequest
	{
		public String Value { get; set; }
	}
}
