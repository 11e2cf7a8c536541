using DryIoc;
using GSMConf.Domain.Session;
using Microsoft.Extensions.Logging;

namespace GSMConf
{
    /// <summary>
    /// The program's one DryIoc container. Device scopes and the settings pages resolve from it;
    /// their loggers come from the program's logger factory.
    /// </summary>
    public class DryContainer
    {
        private static DryContainer _instance;

        public Container Container { get; } = new Container();

        private DryContainer()
        {
            Container.RegisterInstance<ILoggerFactory>(ApplicationParameter.ApplicationLogger.LoggerFactory);
            Container.Register(typeof(ILogger<>), typeof(Logger<>));
            Container.RegisterInstance<ILogger>(MainForm.logger);
        }

        /// <summary>
        /// Built on first use, which must come after MainForm has made the program's logger.
        /// </summary>
        public static DryContainer GetInstance()
        {
            return _instance ??= new DryContainer();
        }
    }
}
