// Stand-in for the maker's library Jalterex.Configurator.Mapping (not served anywhere):
// only the interface that Profile implements; none of its members is used.
namespace Jalterex.Configurator.Mapping
{
	public interface IProfile
	{
	}
}
