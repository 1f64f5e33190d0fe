namespace DraneNex.DataAnalytics
{
    /// <summary>
    /// One telemetry record: what happened, where, and how often.
    /// </summary>
    public class TelemetryEvent
    {
        private TelemetryEvent(string name, string source, int count)
        {
            Name = name;
            Source = source;
            Count = count;
        }

        public string Name { get; }
        public string Source { get; }
        public int Count { get; }

        public static TelemetryEvent Create(string name, string source, int count)
        {
            return new TelemetryEvent(name, source, count);
        }
    }
}
