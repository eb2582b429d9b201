/*
 * Wraps a data set cell in a parameter map. Profile offsets the id by 1000 under
 * ConfigurationProfile.One, so 5 becomes 1005, while Global keeps the id under Common.
 */
using Jalterex.Configurator.Mapping;

namespace FM10XXConfigurator.Common.ParameterMapping
{
    public static class ParameterMapExtensions
    {
        public static IParameterMap Profile(this IDataSetCell dataSetCell, int id)
		{
            return new ParameterMap(ConfigurationProfile.One, id + 1000, dataSetCell);
		}

        public static IParameterMap Global(this IDataSetCell dataSetCell, int id)
		{
			return new ParameterMap(ConfigurationProfile.Common, id, dataSetCell);
		}
    }
}
