namespace DalvaVel.ApiClient.Client
{
    /// <summary>
    /// What every Api class exposes: its configuration, base address and exception factory.
    /// </summary>
    public interface IApiAccessor
    {
        Configuration Configuration { get; set; }

        string GetBasePath();

        ExceptionFactory ExceptionFactory { get; set; }
    }

    /// <summary>
    /// The part that every Api class shares: the configuration it calls through and its exception factory.
    /// </summary>
    public abstract class ApiAccessor : IApiAccessor
    {
        protected ApiAccessor(Configuration configuration)
        {
            Configuration = configuration ?? new Configuration();
            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        public Configuration Configuration { get; set; }

        public string GetBasePath() => Configuration.BasePath;

        public ExceptionFactory ExceptionFactory { get; set; }
    }
}
