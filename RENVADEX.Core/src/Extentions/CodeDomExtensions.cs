/*
 * Picks out a CodeDom type's properties, or only its public ones, and finds a property's first
 * attribute by name prefix.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;

namespace RENVADEX.Core.Extentions
{
	public static class CodeDomExtensions
	{
		public static IEnumerable<CodeMemberProperty> GetProperties(this CodeTypeDeclaration thisClass)
		{
			return thisClass.Members.OfType<CodeTypeMember>().Where(p => p is CodeMemberProperty).OfType<CodeMemberProperty>();
		}

		public static IEnumerable<CodeMemberProperty> GetPublicProperties(this CodeTypeDeclaration thisClass)
		{
			return thisClass.Members.OfType<CodeTypeMember>().Where(p => p is CodeMemberProperty && p.Attributes.HasFlag(MemberAttributes.Public)).OfType<CodeMemberProperty>();
		}

		public static CodeAttributeDeclaration GetAttribute(this CodeMemberProperty thisProperty, string Name)
		{
			// This is a case-sensitive prefix test on the stored type name, so "Key" matches both
			// "Key" and "KeyAttribute"; the first match wins, and null means none.
			var Matches = thisProperty.CustomAttributes.OfType<CodeAttributeDeclaration>().Where(a => a.AttributeType.BaseType.StartsWith(Name));
			if (Matches.Any()) return Matches.First();
			return null;
		}
	}
}
