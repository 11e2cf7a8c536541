using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("GSMConf.Tests")]
