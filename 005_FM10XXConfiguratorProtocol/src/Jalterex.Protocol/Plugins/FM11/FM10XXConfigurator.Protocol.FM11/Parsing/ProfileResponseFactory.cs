using System;
using System.Linq;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseFactory<T> where T : IResponsePacket
    {
        public System.Collections.Generic.IList<T> GetProfileResponses()
        {
            var targetType = typeof (T);

            var types = AppDomain.CurrentDomain.GetAssemblies().
                SelectMany(assembly => assembly.GetTypes());

            var result= (from type in types
                         where targetType.IsAssignableFrom(type) &&  type.IsInterface == false && type.IsAbstract == false
                         select type.GetConstructor(Type.EmptyTypes)
                         into constructor 
                         where constructor != null
                         select constructor.Invoke(null)).Cast<T>().ToList();

            return result;
        }
    }
}
