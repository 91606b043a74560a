/*
 * Groups bound values, a target type and a parameter into one object.
 */
using System;

namespace UI.Converters
{
	public class ConverterBundle
	{
		public object[] Values { get; set; }
		public Type TargetType { get; set; }
		public object Parameter { get; set; }
	}
}
