namespace ChatArcade
{
    // One viewer's request from the queue; Time is Unix epoch milliseconds, UTC.
    internal class RequestItem
    {
        public string Type, Reward, Viewer, Code, Input, Title, Group;
        public long Time;
        public bool ToSearch;
    }
}
