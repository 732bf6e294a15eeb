// Stand-in for the DalvaRel.DataAnalytics client: the analytics service is not rebuilt and
// nothing is sent.
namespace DalvaRel.DataAnalytics
{
    public class TelemetryEvent
    {
        public static TelemetryEvent Create(string name, string category, int value) => new TelemetryEvent();
    }
}
