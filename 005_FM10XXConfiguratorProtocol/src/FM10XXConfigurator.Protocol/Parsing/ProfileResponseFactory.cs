/*
 * Uses reflection to find every concrete class that implements or derives from T in all assemblies
 * loaded in the current AppDomain, and creates one instance of each.
 */
using System;
using System.Linq;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseFactory<T> where T : IResponsePacket
    {
        /// <summary>
        /// Each call scans again and builds new instances. Types without a public parameterless
        /// constructor are skipped silently, and assemblies that are not yet loaded are not seen.
        /// </summary>
        public System.Collections.Generic.IList<T> GetProfileResponses()
        {
            var targetType = typeof (T);

            var types = AppDomain.CurrentDomain.GetAssemblies().
                SelectMany(GetLoadableTypes);

            return (from type in types
                         where targetType.IsAssignableFrom(type) &&  type.IsInterface == false && type.IsAbstract == false
                         select type.GetConstructor(Type.EmptyTypes)
                         into constructor 
                         where constructor != null
                         select constructor.Invoke(null)).Cast<T>().ToList();
        }

        // Mono cannot load the types of an assembly that holds WPF types: pass over such an assembly.
        private static System.Collections.Generic.IEnumerable<Type> GetLoadableTypes(System.Reflection.Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException)
            {
                // Returning an empty set drops every type of that assembly, not only the ones that
                // failed to load.
                return Type.EmptyTypes;
            }
        }
    }
}
