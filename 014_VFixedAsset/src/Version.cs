using System.Reflection;
using BaseWrapper;

[assembly: AssemblyCompany("Example Vendor")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCopyright("")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyTitle("")]
[assembly: AssemblyTrademark("")]

[assembly: AssemblyVersion("1.0.0.1")]
[assembly: AssemblyFileVersion("1.0.0.1")]
[assembly: AssemblyInformationalVersion(Bwconstants.USER_VERSION)]
[assembly: BwProducerVersion(Bwconstants.PRODUCER_VERSION)]
[assembly: BwConsumerVersion(Bwconstants.CONSUMER_VERSION)]
