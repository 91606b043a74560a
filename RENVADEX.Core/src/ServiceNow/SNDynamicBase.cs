/*
 * Gives ServiceNow objects dynamic members, routing reads and writes through the reflection
 * helpers, so names that are not declared properties are kept in Properties.
 */
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using RENVADEX.Core.Dynamic;
using Newtonsoft;
using Newtonsoft.Json;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.REST;

namespace RENVADEX.Core.ServiceNow
{
	public abstract class SNDynamicBase : DynamicObject, IDynamicProperties
	{
		public Dictionary<string, dynamic> Properties { get; } = new Dictionary<string, dynamic>();

		public override bool TryGetMember(GetMemberBinder binder, out dynamic result)
		{
			try
			{
				// Without the throw flag a missing member yields null, so the catch only sees
				// failures from the getter itself.
				result = this.GetDynamicMember(binder.Name);
				return true;
			}
			catch (Exception ex)
			{
				Logger.Debug(ex);
				// Ignore missing member error.
			}
			result = null;
			return false;
		}

		public override bool TrySetMember(SetMemberBinder binder, object value)
		{
			try
			{
				this.SetDynamicMember(binder.Name, value);
				return true;
			}
			catch (Exception ex)
			{
				// Returning false lets the dynamic binder raise its own binding error.
				Logger.Trace(ex);
				// Ignore missing member error.
			}
			return false;
		}
	}
}
