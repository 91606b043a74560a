/*
 * Lets DataContractJsonSerializer carry enum values. On write, each enum value becomes an
 * EnumSurrogate record holding a type name and an integer. On read, the record's named type is
 * looked up, first directly and then through the assemblies loaded in the AppDomain, and the
 * integer is parsed back into that type. CacheBase installs the surrogate on Load, and on Save
 * when UseEnumSurrogate is set.
 */
using System;
using System.CodeDom;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Core
{
    [DataContract(Name = "Enum")]
    internal class EnumSurrogate
    {
        [DataMember(Name = "EnumType")]
        public string EnumType { get; set; }
        [DataMember(Name = "Value")]
        public int Value { get; set; }
    }

    public class EnumeratorContractSurrogate : IDataContractSurrogate
    {
        public Type GetDataContractType(Type type)
        {
            // Only members declared as System.Enum itself map to the surrogate contract; specific
            // enum types keep their own.
            if (type == typeof(Enum))
            {
                return typeof(EnumSurrogate);
            }
            return type;
        }
        public object GetDeserializedObject(object obj, Type targetType)
        {
            if (obj is EnumSurrogate)
            {
                EnumSurrogate surrogate = (EnumSurrogate)obj;
                Type enumType = Type.GetType(surrogate.EnumType);
                if (enumType == null)
                {
                    // Retries with resolvers that search the loaded assemblies, for names that do
                    // not resolve by themselves.
                    enumType = Type.GetType(surrogate.EnumType, ResolveAssembly, ResolveType);
                }

                if (enumType == null)
                {
                    Logger.Write(LogLevel.Warning, "Unable to Deserialize Object: unknown Type in assemblies '{0}'", surrogate.EnumType);
                    // An unresolvable type yields null for that member instead of failing the
                    // whole read.
                    return null;
                }
                // Parsing the number text gives the value even when no name is defined for it; for
                // example, 7 becomes (T)7.
                return Enum.Parse(enumType, surrogate.Value.ToString());
            }
            return obj;
        }

        private static Assembly ResolveAssembly(AssemblyName assemblyName)
        {
            try
            {
                var assemblies = AppDomain.CurrentDomain.GetAssemblies();
                // Name equals FullName when the stored name has no version, culture or key, as
                // with the form written below; then only the simple name is matched.
                if (string.Equals(assemblyName.Name, assemblyName.FullName))
                {
                    return assemblies.Where(a => string.Equals(a.GetName().Name, assemblyName.FullName)).First();
                }

                // First throws when no loaded assembly matches; the catch logs this and returns
                // null, so the type lookup fails.
                return assemblies.Where(a => string.Equals(a.FullName, assemblyName.FullName)).First();
            }
            catch(Exception exception)
            {
                Logger.OnError(LogLevel.Warning, exception);
                return null;
            }
        }

        private static Type ResolveType(Assembly assembly, string typeName, bool ignoreCase)
        {
            // Both lookups pass throwOnError false, so a missing type gives null.
            return assembly == null ? Type.GetType(typeName, false, ignoreCase) : assembly.GetType(typeName, false, ignoreCase);
        }

        public object GetObjectToSerialize(object obj, Type targetType)
        {
            if (obj is Enum)
            {
                Type enumType = obj.GetType();
                return new EnumSurrogate
                {
                    EnumType = enumType.FullName + "," + enumType.Assembly.GetName().Name,
                    Value = (int)obj,
                };
            }
            else
            {
                return obj;
            }
        }

        public object GetCustomDataToExport(Type clrType, Type dataContractType)
        {
            throw new NotImplementedException();
        }

        public object GetCustomDataToExport(MemberInfo memberInfo, Type dataContractType)
        {
            throw new NotImplementedException();
        }

        public void GetKnownCustomDataTypes(Collection<Type> customDataTypes)
        {
            throw new NotImplementedException();
        }

        public Type GetReferencedTypeOnImport(string typeName, string typeNamespace, object customData)
        {
            throw new NotImplementedException();
        }

        public CodeTypeDeclaration ProcessImportedType(CodeTypeDeclaration typeDeclaration, CodeCompileUnit compileUnit)
        {
            throw new NotImplementedException();
        }
    }
}
