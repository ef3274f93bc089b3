using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("EvnoRa.Tests")]
