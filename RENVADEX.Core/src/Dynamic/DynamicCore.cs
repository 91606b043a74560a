using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using RENVADEX.Shared.Utilities;
using RENVADEX.Shared.Utilities.Logging;
using Microsoft.CSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RENVADEX.Core.Dynamic
{
	public static class DynamicCore
	{
		static readonly ConcurrentDictionary<string, Action<object, object>> setters = new ConcurrentDictionary<string, Action<object, object>>();
		static readonly ConcurrentDictionary<string, Func<object, object>> getters = new ConcurrentDictionary<string, Func<object, object>>();

		public static void SetDynamicMember(this object obj, string memberName, object value)
		{
			// Set the property by name for Newtonsoft JObject
			if (obj is Newtonsoft.Json.Linq.JObject json)
			{
				// Either branch stores the value as a token under this key.
				if (json.ContainsKey(memberName))
					json[memberName] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
				else
					json.Add(memberName, value == null ? JValue.CreateNull() : JToken.FromObject(value));
				return;
			}

			// Use reflection to set the .NET assembly or dynamic assembly dynamically
			Type type = obj.GetType();
			// Cache key combines type and member, so each type and name pair compiles one delegate
			// for the process lifetime.
			var key = type.AssemblyQualifiedName + "__" + memberName;

			// A failed lookup is cached too: later calls with the same key reuse the fallback
			// without retrying reflection.
			var setter = setters.GetOrAdd(key, k =>
			{
				try
				{
					var propertyInfo = type
						.GetProperty(memberName, BindingFlags.Instance | BindingFlags.Public);

					var target = Expression.Parameter(typeof(object));
					var value = Expression.Parameter(typeof(object));

					// Compiled assignment casting both the target and the value; a value of the
					// wrong type throws InvalidCastException on each call.
					var expression = Expression.Lambda<Action<object, object>>(
						Expression.Assign(
							Expression.Property(
								Expression.Convert(target, type),
								propertyInfo),
							Expression.Convert(value, propertyInfo.PropertyType)),
								target,
								value);

					return expression.Compile();
				}
				catch (Exception ex)
				{
					Logger.Dynamic.Trace(new ContextualException($"Cannot get property '{memberName}' setter on type '{obj?.GetType()}'", ex, memberName));
					// Ignore exception when unable to find setter.
					return (o, x) =>
					{
						// With no such public property, values go into the dictionary of
						// IDynamicProperties objects; other types throw MissingMemberException.
						if (o is IDynamicProperties dp)
						{
							if (dp.Properties.ContainsKey(memberName))
								dp.Properties[memberName] = x;
							else
								dp.Properties.Add(memberName, x);
						}
						else
							throw new MissingMemberException(type.AssemblyQualifiedName, memberName);
					};
				}
			});

			setter(obj, value);
		}


		public static object GetDynamicMember(this object obj, string memberName, bool throwMissingMemberException = false)
		{
			// Get the property by name for Newtonsoft JObject
			if (obj is Newtonsoft.Json.Linq.JObject json)
			{
				if (json.ContainsKey(memberName))
					return Output(json[memberName]);
				else if (memberName.Contains('.'))
				{
					var splits = memberName.Split('.');
					var output = (JToken)json;
					bool passed = true;
					string head = null;
					foreach (var member in splits)
					{
						// Head accumulates the path so far, e.g. "a" then "a.b", letting a flat
						// key containing dots match as well.
						head = string.Join(".", new[] { head, member }.Where(s => !string.IsNullOrWhiteSpace(s)));
						if (passed && (output as JObject)?.ContainsKey(member) == true)
							output = (output as JObject)[member];
						else
						{ 
							// A dotted head found here still indexes by the single segment, not by
							// head.
							if ((output as JObject)?.ContainsKey(head) == true)
								output = (output as JObject)[member];
							else if(json.ContainsKey(head))
								output = json[head];
							else passed = false;
						}
					}
					if (passed)
						return Output(output);
				}
				else if (throwMissingMemberException)
					throw new MissingMemberException($"{json.Type}", memberName);
				return null;
			}
			// Get the property by name for IDynamicProperies 
			else if (obj is IDynamicProperties dp && dp.Properties.Keys.Contains(memberName))
				return dp.Properties[memberName];

			// Use reflection to get the .NET assembly or dynamic assembly dynamically
			Type type = obj.GetType();
			var key = type.AssemblyQualifiedName + "__" + memberName;

			// The throw flag is part of the cache key, so each flag value gets its own cached getter.
			var getter = getters.GetOrAdd(key + "__" + throwMissingMemberException, k =>
			{
				try
				{
					var propertyInfo = type
						.GetProperty(memberName, BindingFlags.Instance | BindingFlags.Public);

					var target = Expression.Parameter(typeof(object));
					var value = Expression.Parameter(typeof(object));

					var expression = Expression.Lambda<Func<object, object>>(
						Expression.Convert(
							Expression.Property(
								Expression.Convert(target, type),
								propertyInfo), typeof(object)),
								target);

					return expression.Compile();
				}
				catch (Exception ex)
				{
					Logger.Dynamic.Trace(new ContextualException($"Cannot get property '{memberName}' getter on type '{obj?.GetType()}'", ex, memberName));
					if (throwMissingMemberException)
						return o => throw new MissingMemberException(type.FullName, memberName);
					else
						return o => null;
				}
			});

			return getter(obj);
		}

		/// <summary>
		/// Strings and objects convert directly; other non-numeric tokens whose text parses as a date become
		/// UTC DateTime, and anything else or any failure returns the token itself.
		/// </summary>
		static object Output(JToken jt)
		{
			try
			{
				if (jt.Type == JTokenType.String)
					return jt.ToObject<string>();
				else if (jt.Type == JTokenType.Object)
					return jt.ToObject<System.Dynamic.ExpandoObject>();
				else if(jt.Type != JTokenType.Integer && jt.Type != JTokenType.Float && DateTimeOffset.TryParse(jt.ToString(), out var result)) 
					return result.UtcDateTime;
			}
			catch { }
			return jt;
		}
	}
}
