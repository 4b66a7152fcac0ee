namespace Obsalin
{
    /// <summary>One ad found on a search page.</summary>
    public class LeadTarget
    {
        public string Id { get; set; }
        public string Url { get; set; }
    }
}
