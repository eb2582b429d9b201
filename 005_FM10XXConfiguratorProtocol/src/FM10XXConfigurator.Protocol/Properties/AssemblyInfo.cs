using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FM10XXConfigurator.Tests")]
