/*
 * Lazily creates one cloud stub and one local-service stub, starting each on first property access
 * and returning the same instance afterwards. StopCloud stops the cloud and clears the field, so
 * the next Cloud read builds and starts a new one.
 */
using QuaviNex.Stubs;

namespace QuaviNex.Tests
{
    /// <summary>
    /// The stand-in servers at the addresses that the tests' App.config names.
    /// </summary>
    static class StandIns
    {
        public const string StoppedDogId = "DOG-STOPPED";
        static CloudServer cloud;

        public static CloudServer Cloud
        {
            get
            {
                if (cloud == null)
                {
                    // StoppedDogId is the only entry in the id array given to the cloud stub.
                    cloud = new CloudServer(18931, new[] { StoppedDogId });
                    cloud.Start();
                }
                return cloud;
            }
        }

        /// <summary>
        /// Port 18932 here must match the port passed to LocalServiceHost below.
        /// </summary>
        public const string LocalServiceUrl = "http://127.0.0.1:18932/LocalService";
        static LocalServiceHost localService;

        public static LocalServiceHost LocalService
        {
            get
            {
                if (localService == null)
                {
                    localService = new LocalServiceHost(18932);
                    localService.Start();
                }
                return localService;
            }
        }

        public static void StopCloud()
        {
            Cloud.Stop();
            cloud = null;
        }
    }
}
