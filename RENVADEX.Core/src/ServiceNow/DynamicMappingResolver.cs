/*
 * Subclasses Newtonsoft.Json's DefaultContractResolver without changing it: the constructor is
 * empty and CreateProperty returns the base property as is, so properties map exactly as they
 * would with the default resolver.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Reflection;

namespace RENVADEX.Core.ServiceNow
{
    internal class DynamicMappingResolver : DefaultContractResolver
    {
        public DynamicMappingResolver()
        {
            
        }

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            
            return base.CreateProperty(member, memberSerialization);
        }
    }
}
